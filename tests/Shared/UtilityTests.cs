/*
 * Tests the shared utilities. UtilityTests needs no database: it checks the French texts built
 * from Win32 errors and an Excel round trip, in which a generated template is filled in and read
 * back through ExcelImporter. LogAndConnectionTests joins the "db" collection. It checks what
 * ExceptionLogger appends to its log file and whether DbConfig can open a connection with the
 * stored settings. Its connection test changes the stored connection string and puts the test
 * database's string back in finally, so later tests still reach that database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Linq;
using OfficeOpenXml;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.Common.Utility.Excel;
using Shared.Common.Utility.Excel.TablesDefinitions;
using Shared.DataAccess.Utility;
using Xunit;

namespace Tests.SharedTests
{
    public class UtilityTests
    {
        /// <summary>
        /// Code 5 gets a fixed French text. Code 4242, not recognised, gets the exception's own
        /// message with its code appended.
        /// </summary>
        [Theory]
        [InlineData(5, "Accès refusé. Vérifiez vos autorisations.")]
        [InlineData(4242, "Erreur Win32 : disque plein (Code 4242)")]
        public void Win32Exception_GetsAFrenchMessage(int code, string message)
            => Assert.Equal(message, Object2String.FormatWin32Exception(new Win32Exception(code, "disque plein")));

        [Fact]
        public void ExcelTemplate_IsReadBackWithTheRowsTypedIn()
        {
            var table = new PointOfSaleDefinitionTable();
            // The file name is a new Guid in the temp folder, and it is deleted in finally even
            // when an assertion fails.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xlsx");
            try
            {
                new ExcelGenerator().GenerateTemplate(table, path);
                using (var package = new ExcelPackage(new FileInfo(path)))
                {
                    var sheet = package.Workbook.Worksheets["PointOfSale"];
                    // The template has a header row of display names, "Code" and "Nom", on a sheet
                    // named "PointOfSale".
                    Assert.Equal(new object[] { "Code", "Nom" }, new[] { sheet.Cells[1, 1].Value, sheet.Cells[1, 2].Value });
                    // A data row is typed under the headers and saved before import.
                    sheet.Cells[2, 1].Value = "PV1";
                    sheet.Cells[2, 2].Value = "Boutique";
                    package.Save();
                }
                var data = new ExcelImporter().ReadExcel(path, table);
                // The importer returns the definition's column names, "code" and "name", rather
                // than the display headers.
                Assert.Equal(new[] { "code", "name" }, data.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
                Assert.Equal(new object[] { "PV1", "Boutique" }, data.Rows.Cast<DataRow>().Single().ItemArray);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }

    [Collection("db")]
    public class LogAndConnectionTests
    {
        [Fact]
        public void LogWithoutShow_AppendsTheErrorTypeAndText()
        {
            string text = "Panne " + Guid.NewGuid();
            // The Guid keeps the text unique within a log file that other tests also append to.
            ExceptionLogger.LogWithoutShow(new CustomException(text, CustomExceptionType.Unsupported));
            // The expected entry has the form "[CustomExceptionType] full type name: message".
            Assert.Contains($"[Unsupported] Shared.Common.Utility.CustomException: {text}", File.ReadAllText(ExceptionLogger.LogFilePath));
        }

        [Fact]
        public void Log_WithoutMainWindow_ShowsAMessageBoxAndLogs()
        {
            string text = "Panne " + Guid.NewGuid();
            // Log opens one message box with this text and also writes the message to the log
            // file.
            Assert.Equal(new[] { "Une erreur est survenue : " + text }, MessageBoxes.Answer(() => ExceptionLogger.Log(new InvalidOperationException(text))));
            Assert.Contains(text, File.ReadAllText(ExceptionLogger.LogFilePath));
        }

        [Theory]
        [InlineData("torsatix", true)]
        [InlineData("mauvais", false)]
        public void DbConnection_TestsTheStoredSettings(string password, bool opens)
        {
            var config = new DbConfig();
            try
            {
                // Both the SQL and the EF connection strings are built from the same host, user,
                // database and password, and storing them must succeed.
                Assert.True(config.SetConnectionString(
                    config.ConstituteSQLConnectionString("localhost", "postgres", "SQL", "torsatix", password),
                    config.ConstituteEFConnectionString("localhost", "postgres", "SQL", "torsatix", password)));
                // DbConnection reports whether a connection opens: true with the right password,
                // false with a wrong one.
                Assert.Equal(opens, config.DbConnection());
            }
            finally
            {
                // Restores the test database's connection string for the tests that follow.
                MyConfig.SetSqlConnectionString(TestDatabase.ConnectionString);
            }
        }
    }
}
