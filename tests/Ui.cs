using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Shared.DataAccess;

namespace Tests
{
    /// <summary>
    /// Drives the screens as the user does, and reads and writes rows: the helpers the part helper classes
    /// (Transport.Tr, CourseMonitoring.Cm, Discipline.Di, ...) share. A part class keeps its own variant
    /// where it behaves differently (SchoolFees.Sf, HumanResource.Hr, TorsatixViews.Tv).
    /// </summary>
    internal static class Ui
    {
        /// <summary>Shows the form and lets its Load finish (the deferred loading included).</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The form of that type opened last, once its Load has finished.</summary>
        public static T Opened<T>() where T : Form
        {
            Application.DoEvents();
            return Application.OpenForms.OfType<T>().Last();
        }

        public static T Get<T>(this Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Clicks the button, answers the message boxes it opens and returns their texts.</summary>
        public static List<string> Press(this Form form, string button, DialogResult answer = DialogResult.OK)
        {
            var texts = MessageBoxes.Answer(() => form.Get<Button>(button).PerformClick(), answer);
            Application.DoEvents();
            return texts;
        }

        public static void Select(this DataGridView grid, Func<object, bool> match)
        {
            var row = grid.Rows.Cast<DataGridViewRow>().First(r => match(r.DataBoundItem));
            grid.CurrentCell = row.Cells.Cast<DataGridViewCell>().First(c => c.Visible);
        }

        public static List<T> Items<T>(this DataGridView grid) => grid.Rows.Cast<DataGridViewRow>().Select(r => r.DataBoundItem).OfType<T>().ToList();

        public static T Add<T>(T row) where T : class
        {
            using var db = new TorsatixContext();
            db.Set<T>().Add(row);
            db.SaveChanges();
            return row;
        }

        public static List<T> Rows<T>(Expression<Func<T, bool>> where) where T : class
        {
            using var db = new TorsatixContext();
            return db.Set<T>().Where(where).ToList();
        }
    }
}
