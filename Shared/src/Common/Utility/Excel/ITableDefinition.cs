/*
 * Describes a table by name, by string-keyed column definitions, and by a method returning its
 * Excel header text.
 */
using System.Collections.Generic;
using Shared.Common.Utility.Excel;

namespace Shared.Common.Utility.Excel
{
    public interface ITableDefinition
    {
        string TableName { get; }
        Dictionary<string, ColumnDefinition> Columns { get; }

        string GetExcelHeader();
    }
}
