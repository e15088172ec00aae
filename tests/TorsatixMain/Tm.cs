using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.TorsatixMain
{
    /// <summary>Drives the configuration and list screens of part 012 (with Tests.Transport.Tr).</summary>
    internal static class Tm
    {
        public const string Ok = "Opération effectuée avec succès.";
        public const string Deleted = "Opération de suppression effectuée avec succès.";

        /// <summary>Runs what opens the modal dialog T, fills the dialog, presses its button, and answers the message boxes with answer.</summary>
        public static List<string> Dialog<T>(Action open, Action<T> fill, string button = "btnValidate", DialogResult answer = DialogResult.OK) where T : Form
        {
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                Application.DoEvents();
                fill(dialog);
                dialog.Get<Button>(button).PerformClick();
            };
            timer.Start();
            var texts = MessageBoxes.Answer(open, answer);
            Application.DoEvents();
            return texts;
        }

        /// <summary>Clicks the grid row whose item matches, as the user picks the row to edit.</summary>
        public static void ClickRow(this Form form, Func<object, bool> match)
        {
            var grid = form.Get<DataGridView>("dgvItems");
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            form.GetType().GetMethod("dgvItems_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { grid, new DataGridViewCellEventArgs(0, row.Index) });
        }

        private static long Id(object row) => (long)row.GetType().GetProperty("id").GetValue(row);

        /// <summary>Presses Valider, then returns the one row stored that matches, checking the grid lists it.</summary>
        public static T Saved<T>(this Form form, Expression<Func<T, bool>> where) where T : class
        {
            Assert.Equal(new[] { Ok }, form.Press("btnValidate"));
            var row = Rows(where).Single();
            Assert.Contains(form.Get<DataGridView>("dgvItems").Items<T>(), x => Id(x) == Id(row));
            return row;
        }

        /// <summary>Clicks the row that matches, presses Supprimer, answers Yes, and checks the row is gone.</summary>
        public static void Removed<T>(this Form form, Expression<Func<T, bool>> where) where T : class
        {
            var match = where.Compile();
            form.ClickRow(x => x is T row && match(row));
            Assert.Equal(new[] { Deleted }, form.Press("btnDelete", DialogResult.Yes).Skip(1));
            Assert.Empty(Rows(where));
        }
    }
}
