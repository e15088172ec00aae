namespace Shared.Common.Utility.Excel
{
    /// <summary>
    /// Maps a database column to its Excel header.
    /// </summary>
    public class ColumnDefinition
    {
        public string Name { get; set; }   // Nom de la colonne dans la base de données
        public string Type { get; set; }   // Type de données SQL
        public string Header { get; set; } // En-tête dans Excel

        public ColumnDefinition(string name, string type, string header)
        {
            Name = name;
            Type = type;
            Header = header;
        }
    }
}
