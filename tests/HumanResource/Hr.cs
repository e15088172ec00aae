using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Windows.Forms;
using Shared.DataAccess;
using Shared.DataAccess.Entity;

namespace Tests.HumanResource
{
    /// <summary>Drives the HR screens as the user does, and writes the rows the tests need.</summary>
    internal static class Hr
    {
        public static readonly DateTime Now = new DateTime(2024, 5, 1);

        /// <summary>Shows the form and lets its Load finish (the deferred loading included).</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>The forms the last click opened.</summary>
        private static List<Form> _opened = new List<Form>();

        /// <summary>The form of that type the last click opened, once its Load has finished.</summary>
        public static T Opened<T>() where T : Form
        {
            Application.DoEvents();
            return _opened.OfType<T>().Single();
        }

        public static T Get<T>(this Form form, string name) =>
            (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        /// <summary>Clicks the button, answers the message boxes it opens and returns their texts.</summary>
        public static List<string> Press(this Form form, string button, DialogResult answer = DialogResult.OK)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var texts = MessageBoxes.Answer(() => form.Get<Button>(button).PerformClick(), answer);
            _opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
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

        public static void Remove<T>(T row) where T : class
        {
            using var db = new TorsatixContext();
            db.Remove(row);
            db.SaveChanges();
        }

        public static List<T> Rows<T>(Expression<Func<T, bool>> where) where T : class
        {
            using var db = new TorsatixContext();
            return db.Set<T>().Where(where).ToList();
        }

        public static EmployeeType Type(string name) => Add(new EmployeeType { name = name, normalizedName = name, createdAt = Now });

        public static Employee Employee(string name, EmployeeType type) =>
            Add(new Employee { code = name, registrationNumber = name, lastName = name, middleName = "Test", employeeTypeId = type.id, createdAt = Now });
    }
}
