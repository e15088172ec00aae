/*
 * Reads a sheet made from a table definition back into a DataTable: one column per definition
 * entry and one row per sheet row below the header row.
 */
using System;
using System.Data;
using System.IO;
using OfficeOpenXml;

namespace Shared.Common.Utility.Excel
{
    public class ExcelImporter
    {
        public DataTable ReadExcel(string filePath, ITableDefinition tableDef)
        {
                using (var package = new ExcelPackage(new FileInfo(filePath)))
                {
                    var worksheet = package.Workbook.Worksheets[tableDef.TableName];

                    DataTable dt = new DataTable();

                    // 🔹 Création dynamique des colonnes
                    foreach (var col in tableDef.Columns.Values)
                    {
                        // Type.GetType returns null for names that are not .NET types, such as
                        // 'nvarchar(50)', so such columns fall back to string.
                        dt.Columns.Add(col.Name, Type.GetType(col.Type) ?? typeof(string));
                    }

                    // 🔹 Lecture des lignes
                    for (int row = 2; row <= worksheet.Dimension.End.Row; row++)
                    {
                        DataRow dr = dt.NewRow();
                        int colIndex = 0;

                        foreach (var col in tableDef.Columns.Values)
                        {
                            // Sheet columns are matched by position, not by header: the i-th
                            // definition entry reads sheet column i + 1. Empty cells become
                            // DBNull.
                            var value = worksheet.Cells[row, colIndex + 1].Value;
                            dr[colIndex] = value ?? DBNull.Value;
                            colIndex++;
                        }
                        dt.Rows.Add(dr);
                    }

                    return dt;
                }
        }
    }
}
