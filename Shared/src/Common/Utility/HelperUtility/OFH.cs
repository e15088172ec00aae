/*
 * Opens WinForms forms in the ways the application needs: through the main form, as plain windows,
 * for printing, or with a callback. When printing, a disposed form is ignored and a missing file
 * is logged. Callbacks are attached to FormClosed, so results arrive only after the user closes
 * the form.
 */
using System;
using System.Windows.Forms;
using Shared.Common.Enumeration;
using Shared.Common.Factory;
using Shared.Common.Interface;
using Shared.Common.Extension;

namespace Shared.Common.Utility
{
    public static partial class HelperUtility
    {
    public static class OFH
    {
        public static void OpenUCForm<T>() where T : Form
        {
            // Reflection calls the main form's public generic OpenForm with T and no arguments. It
            // fails if no such method exists or if the name is overloaded.
            Session.MainForm.GetType()
        .GetMethod("OpenForm")
        .MakeGenericMethod(typeof(T))
        .Invoke(Session.MainForm, null);
        }

        public static void OpenShowForm<T>(Func<T> formCreator) where T : Form
        {
            var form = formCreator();
            // A form disposed by its creator is not shown.
            if (form.IsDisposed) return;
            form.Show();
        }

        public static void OpenPrintForm<T>(Func<T> formCreator) where T : Form
        {
            // Exception types other than the two caught below pass on to the caller.
            try
            {
                OpenShowForm(formCreator);
            }
            catch (ObjectDisposedException) // Impression annulée
            {
                // ignore
            }
            catch (System.IO.FileNotFoundException ex) // Impression impossible
            {
                ExceptionLogger.Log(CustomExceptionFactory.Create(CustomExceptionType.Printing, innerException: ex));
            }
        }

        public static void OpenShowDialogForm<T>(Form callingForm, Action actionSuccess, Func<T> formCreator)
                            where T : Form, ICalledForm
        {
            // 1️⃣ Ouvrir le form cible
            var calledForm = formCreator();
            calledForm.Show();

            // 2️⃣ Attacher le callback pour récupérer le résultat
            calledForm.FormClosed += (sender, e) =>
            {
                if (calledForm.SuccessOperation)
                {
                    actionSuccess();
                }
            };
        }

        public static void ShowDialogAndGetResult<T>(Form form, Action<T> action)
        {
            try
            {
                // A form lacking IResultForm<T> raises an error that the catch below logs; nothing
                // is shown.
                if(!(form is IResultForm<T>)) throw new CustomException("Erreur technique : formulaire n'implémentant pas l'interface requise !", CustomExceptionType.Argument);
                // 1️⃣ Fermer toutes les autres instances du même type
                foreach (Form openForm in Session.MainForm.MdiChildren)
                {
                    if (openForm.GetType() == form.GetType())
                    {
                        openForm.Close();
                    }
                }

                // 3️⃣ Attacher le callback pour récupérer le résultat
                form.FormClosed += (sender, e) =>
                {
                    // The action runs only for DialogResult.OK and a non-null result.
                    if (form.DialogResult == DialogResult.OK)
                    {
                        T res = ((IResultForm<T>)form)._result;
                        if (res != null)
                        {
                            action(res);
                        }
                    }
                };

                // 2️⃣ Ouvrir le form cible
                form.Show();
            }
            catch (Exception ex)
            {
                ExceptionLogger.Log(ex);
            }
        }
    }
}
}
