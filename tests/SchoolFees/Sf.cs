using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using static Tests.Ui;

namespace Tests.SchoolFees
{
    /// <summary>Drives the fee and enrolment screens as the user does, and writes the rows the tests need.</summary>
    internal static class Sf
    {
        public static readonly DateTime Today = DateTime.Today;

        /// <summary>Shows the form and lets its Load finish, answering the boxes it may open.</summary>
        public static T Show<T>(T form) where T : Form
        {
            MessageBoxes.Answer(() => { form.Show(); Application.DoEvents(); });
            return form;
        }

        /// <summary>The form of that type opened last.</summary>
        public static T Opened<T>() where T : Form
        {
            MessageBoxes.Answer(Application.DoEvents);
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>Clicks the button, answers every message box it opens and returns their texts.</summary>
        public static List<string> Press(this Form form, string button, DialogResult answer = DialogResult.Yes)
        {
            var texts = MessageBoxes.Answer(() => form.Get<Button>(button).PerformClick(), answer);
            Application.DoEvents();
            return texts;
        }

        /// <summary>Runs a handler of the form (a picture box click), answering the boxes it opens.</summary>
        public static List<string> Raise(this Form form, string handler) =>
            MessageBoxes.Answer(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));

        /// <summary>The texts of all the labels of the form.</summary>
        public static List<string> Texts(Control control) =>
            control.Controls.Cast<Control>().SelectMany(c => (c is Label ? new[] { c.Text } : new string[0]).Concat(Texts(c))).ToList();

        public static SchoolYear Year() => DbManager.GetCurrentSchoolYear()
            ?? Add(new SchoolYear { code = "SF-2024", startYear = 2024, endYear = 2025, startDate = new DateTime(2024, 9, 1), endDate = new DateTime(2025, 7, 2), isActive = true, createdAt = Today });

        /// <summary>A school class of a new general class (of a new section) with 30 places.</summary>
        public static SchoolClass SchoolClass(string name)
        {
            Year();
            var section = Add(new Section { code = name, title = "Section " + name, createdAt = Today });
            var generalClass = Add(new GeneralClass { code = name, designation = 1, sectionId = section.id, createdAt = Today });
            return Add(new SchoolClass { code = name, generalClassId = generalClass.id, distinctive = name, nbStudentsCapacity = 30, createdAt = Today });
        }

        public static Enrollment Pupil(string name, SchoolClass schoolClass, Guardian guardian = null)
        {
            var student = Add(new Student { registrationNumber = name, lastName = "Ilunga", middleName = "Kalala", firstName = name, gender = "male", createdAt = Today });
            if (guardian != null)
                Add(new GuardianAssignment { studentId = student.id, guardianId = guardian.id, relationship = "Père", isActive = true, dateAdded = Today, createdAt = Today });
            return Add(new Enrollment { code = name, studentId = student.id, schoolClassId = schoolClass.id, schoolYearId = Year().id, enrollmentDate = Today, status = "confirmed", userId = Session.ConnectedUser.id, createdAt = Today });
        }

        public static Guardian Guardian(string name) =>
            Add(new Guardian { registrationNumber = name, fullName = "Tuteur " + name, gender = "male", isActive = true, createdAt = Today });

        public static Fee Fee(string name)
        {
            var feeType = Add(new FeeType { code = name, name = name, title = "Type " + name, createdAt = Today });
            return Add(new Fee { code = name, designation = "Frais " + name, feeTypeId = feeType.id, status = "active", createdAt = Today });
        }

        /// <summary>The fee for the class of the year in two installments of 100 CDF (due in 10 and 40 days), any amount allowed.</summary>
        public static FeeAssociation ClassFee(Fee fee, SchoolClass schoolClass, AdvancePayment advancePayment = AdvancePayment.Yes)
        {
            var installments = new List<InstallmentFA> { new InstallmentFA { dueDate = Today.AddDays(10), amountDue = 100 }, new InstallmentFA { dueDate = Today.AddDays(40), amountDue = 100 } };
            DbManager.InsertFeeAssociation(fee.id, new List<long> { schoolClass.generalClassId }, 200, Today.AddDays(40), Year().id, "CDF", advancePayment, installments);
            return DbManager.GetFeesAssociations(feeId: fee.id).Single();
        }
    }
}
