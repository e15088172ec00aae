/*
 * Writes an empty Excel template for a table definition: one sheet named after the table, holding
 * the column headers in row 1.
 */
using System.IO;
using OfficeOpenXml;

namespace Shared.Common.Utility.Excel
{
    public class ExcelGenerator
    {
        public void GenerateTemplate(ITableDefinition tableDef, string filePath)
        {
            using (var package = new ExcelPackage())
            {
                var worksheet = package.Workbook.Worksheets.Add(tableDef.TableName);

                int colIndex = 1;
                foreach (var col in tableDef.Columns.Values)
                {
                    worksheet.Cells[1, colIndex].Value = col.Header;
                    colIndex++;
                }

                // The whole file is written at once, replacing any existing file at that path.
                File.WriteAllBytes(filePath, package.GetAsByteArray());
            }
        }
    }
}
