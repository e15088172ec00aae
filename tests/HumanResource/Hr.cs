using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess;
using Shared.DataAccess.Entity;
using static Tests.Ui;

namespace Tests.HumanResource
{
    /// <summary>Drives the HR screens as the user does, and writes the rows the tests need.</summary>
    internal static class Hr
    {
        public static readonly DateTime Now = new DateTime(2024, 5, 1);

        /// <summary>The forms the last click opened.</summary>
        private static List<Form> _opened = new List<Form>();

        /// <summary>The form of that type the last click opened, once its Load has finished.</summary>
        public static T Opened<T>() where T : Form
        {
            Application.DoEvents();
            return _opened.OfType<T>().Single();
        }

        /// <summary>Clicks the button, answers the message boxes it opens and returns their texts.</summary>
        public static List<string> Press(this Form form, string button, DialogResult answer = DialogResult.OK)
        {
            var before = Application.OpenForms.Cast<Form>().ToList();
            var texts = MessageBoxes.Answer(() => form.Get<Button>(button).PerformClick(), answer);
            _opened = Application.OpenForms.Cast<Form>().Except(before).ToList();
            Application.DoEvents();
            return texts;
        }

        public static void Remove<T>(T row) where T : class
        {
            using var db = new TorsatixContext();
            db.Remove(row);
            db.SaveChanges();
        }

        public static EmployeeType Type(string name) => Add(new EmployeeType { name = name, normalizedName = name, createdAt = Now });

        public static Employee Employee(string name, EmployeeType type) =>
            Add(new Employee { code = name, registrationNumber = name, lastName = name, middleName = "Test", employeeTypeId = type.id, createdAt = Now });
    }
}
