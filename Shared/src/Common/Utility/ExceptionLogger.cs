using System;
using System.IO;
using System.Windows.Forms;

namespace Shared.Common.Utility
{
    /// <summary>
    /// Writes errors to the log file (torsatix.log beside the program); Log also tells the user,
    /// in the main window's status bar when it is open, else in a message box.
    /// </summary>
    public static class ExceptionLogger
    {
        public static string LogFilePath => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "torsatix.log");

        public static void Log(Exception exception)
        {
            LogWithoutShow(exception);
            string message = exception is CustomException ? exception.Message : "Une erreur est survenue : " + exception.Message;
            var showErrorMessage = Session.MainForm?.GetType().GetMethod("ShowErrorMessage");
            if (showErrorMessage != null && !Session.MainForm.IsDisposed)
                showErrorMessage.Invoke(Session.MainForm, new object[] { message });
            else
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void LogWithoutShow(Exception exception)
        {
            try
            {
                File.AppendAllText(LogFilePath, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} [{(exception as CustomException)?.CustomExceptionType.ToString() ?? exception.GetType().Name}] {exception}{Environment.NewLine}");
            }
            catch (IOException)
            {
                // The log must never stop the program.
            }
        }
    }
}
