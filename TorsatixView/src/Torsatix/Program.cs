/*
 * Starts the WinForms application by installing global exception handlers and showing the CGU
 * dialog if acceptance is not yet recorded. It then shows a splash form and alternates between an
 * authentication dialog and the main window. Both exception handlers wrap the error as a fatal
 * CustomException, log it through ExceptionLogger and exit.
 */
using Torsatix.View;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using System;
using System.Threading;
using System.Windows.Forms;

namespace Torsatix
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            // CatchException sends UI-thread exceptions to the ThreadException handler instead of
            // letting them reach the AppDomain handler. It must be set before any form is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += new UnhandledExceptionEventHandler(CurrentDomain_UnhandledException);

            //Affiche la fenêtre d'acceptation CGU au premier démarrage et quitte si refusée
            if (!MyConfig.IsCguAccepted())
            {
                using (fAbout fAbout = new fAbout("CGU"))
                {
                    fAbout.ShowDialog();
                    // Any value other than true is treated as a refusal, so the program ends
                    // before the splash is shown.
                    if (fAbout.CguAccepted != true)
                    {
                        //Message si refus
                        Helper.MsgBox("Vous devez accepter les CGU pour utiliser ce logiciel.",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Information);
                        return;
                    }
                }
            }

            // Application.Run blocks until the splash form closes, so Connexion only starts
            // afterwards.
            Application.Run(new fSplash());
            Connexion();
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            try
            {
                Exception ex = (Exception)e.ExceptionObject;
                ExceptionLogger.Log(new CustomException("Une erreur d'application est survenue. Veuillez contacter l'équipe de support pour assistance.",
                    CustomExceptionType.Fatal, ex));
            }
            catch (Exception)
            {
                // If logging fails, fall back to a message box. The finally block still exits even
                // if showing the box throws.
                try
                {
                    Helper.MsgBox("Erreur fatale non UI. Nous ne pouvons pas enregistrer l'erreur dans le journal d'événements.",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Stop);
                }
                finally
                {
                    Application.Exit();
                }
            }
        }
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ExceptionLogger.Log(new CustomException("Erreur fatale interne, veuillez contacter l'équipe de support pour assistance.",
            CustomExceptionType.Fatal, e.Exception));
            // Every UI-thread exception ends the application once it has been logged.
            Application.Exit();
        }
        private static void Connexion()
        {
            // The same fAuth instance is reused for each login. Each Application.Run of fMain
            // blocks until that window closes, and then the dialog is shown again. Any result
            // other than Yes ends the loop, and Main returns.
            fAuth fAuth = new fAuth();
            fAuth.ShowDialog();
            //On affiche le form que s'il est validé
            while (fAuth.DialogResult == DialogResult.Yes)
            {
                //On affiche le formulaire principale après connexion réussie
                Application.Run(new fMain());
                //Si on se déconnecte, on redemande la connexion
                fAuth.ShowDialog();
            }
        }

    }
}
