/*
 * Defines the PointOfSale table for Excel import and export: two text columns, code and name, with
 * the headers Code and Nom.
 */
using System.Collections.Generic;
using System.Linq;

using Shared.Common.Utility.Excel;

namespace Shared.Common.Utility.Excel.TablesDefinitions
{
    public class PointOfSaleDefinitionTable : ITableDefinition
    {
        public string TableName => "PointOfSale";

        /// <summary>
        /// Each read builds a new dictionary, so changes made to it are not kept.
        /// </summary>
        public Dictionary<string, ColumnDefinition> Columns => new Dictionary<string, ColumnDefinition>
        {
            { "code", new ColumnDefinition("code", "nvarchar(50)", "Code") },
            { "name", new ColumnDefinition("name", "nvarchar(50)", "Nom") }
        };

        public string GetExcelHeader()
        {
            // Joins the headers with commas: 'Code,Nom'.
            return string.Join(",", Columns.Values.Select(c => c.Header));
        }
    }
}
