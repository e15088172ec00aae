/*
 * Builds the database rows the view tests need and drives WinForms screens the way a user would.
 * Press raises a control's Click through reflection, answers every message box the click opens and
 * returns their texts. Pick and Column select and read ListView rows by Tag. The row helpers chain
 * their inserts: each row returned by Add gives its id to the next one, from section to general
 * class to school class, and from fee type to fee to association to installment. Enroll and Pay
 * read Session.ConnectedUser, so a user must already be connected when they run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Shared.Common;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using static Tests.Ui;

namespace Tests.TorsatixViews
{
    /// <summary>Drives the program's own screens as the user does, and writes the rows the tests need.</summary>
    internal static class Tv
    {
        /// <summary>
        /// A fixed instant used for every createdAt, due date and payment date, so the rows are the
        /// same on every run.
        /// </summary>
        public static readonly DateTime Now = new DateTime(2024, 10, 1);

        /// <summary>Clicks the control (button or picture box), answers the message boxes it opens and returns their texts.</summary>
        public static List<string> Press(this Form form, string control, DialogResult answer = DialogResult.OK)
        {
            // Get finds the control by its designer name; Press works for buttons and picture
            // boxes alike.
            var target = form.Get<Control>(control);
            // OnClick is protected on Control, so it is reached through reflection; PerformClick
            // exists only on buttons. The click runs inside Answer, so each message box it opens
            // is answered with the given result instead of blocking the test.
            var texts = MessageBoxes.Answer(() => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new object[] { EventArgs.Empty }), answer);
            // Handles the window messages the click queued, such as forms it opened or lists it
            // refreshed, before the caller reads the screen.
            Application.DoEvents();
            return texts;
        }

        /// <summary>Selects the list row whose Tag is the id.</summary>
        public static ListView Pick(this Form form, string list, long id)
        {
            var listView = form.Get<ListView>(list);
            // Clears the old selection first so that only the target row ends up selected.
            listView.SelectedItems.Clear();
            // First throws when no row matches. Equals compares boxed values, so a Tag holding an
            // int with the same value as the long id does not match.
            listView.Items.Cast<ListViewItem>().First(i => Equals(i.Tag, id)).Selected = true;
            return listView;
        }

        /// <summary>The texts of a column of the list's rows.</summary>
        public static List<string> Column(this Form form, string list, int column) =>
            form.Get<ListView>(list).Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToList();

        /// <summary>
        /// Reuses the current school year if there is one and otherwise adds an active one. Enroll
        /// and Fee call it on each use instead of keeping the result.
        /// </summary>
        public static SchoolYear Year() => DbManager.GetCurrentSchoolYear()
            ?? Add(new SchoolYear { code = "TV-2024", startYear = 2024, endYear = 2025, startDate = new DateTime(2024, 9, 2), endDate = new DateTime(2025, 7, 2), isActive = true, createdAt = Now });

        /// <summary>
        /// The name serves as code, registration number and first name, so tests can find the
        /// student again by it.
        /// </summary>
        public static Student Student(string name, string gender = "male") =>
            Add(new Student { code = name, registrationNumber = name, lastName = "Ilunga", middleName = "Kabeya", firstName = name, gender = gender, createdAt = Now });

        /// <summary>
        /// The name serves as code and registration number, and the full name is built from it.
        /// </summary>
        public static Guardian Guardian(string name) =>
            Add(new Guardian { code = name, registrationNumber = name, fullName = "Tuteur " + name, phoneNumber = "0990000000", isActive = true, createdAt = Now });

        /// <summary>A new section with one general class and its school class "A".</summary>
        public static SchoolClass Class(string name)
        {
            // The section, general class and school class share the name as their code, and each
            // one points at the id of the row added before it.
            var section = Add(new Section { code = name, title = "Section " + name, abbreviation = name, createdAt = Now });
            var generalClass = Add(new GeneralClass { code = name, designation = 1, sectionId = section.id, bulletinType = "maxima", schoolPeriod = "quarter", createdAt = Now });
            return Add(new SchoolClass { code = name, generalClassId = generalClass.id, distinctive = "a", classStatus = "active", createdAt = Now });
        }

        /// <summary>
        /// The guardian is optional; when it is null, guardian?.id leaves guardianId null. The
        /// enrollment takes the student's code.
        /// </summary>
        public static Enrollment Enroll(Student student, SchoolClass schoolClass, Guardian guardian = null) =>
            Add(new Enrollment { code = student.code, studentId = student.id, schoolClassId = schoolClass.id, schoolYearId = Year().id, guardianId = guardian?.id, enrollmentDate = Now, userId = Session.ConnectedUser.id, createdAt = Now });

        /// <summary>
        /// The code joins the student's and the guardian's codes, so each pair gets its own code.
        /// </summary>
        public static GuardianAssignment Assign(Student student, Guardian guardian, string relationship = "Père") =>
            Add(new GuardianAssignment { code = student.code + guardian.code, studentId = student.id, guardianId = guardian.id, relationship = relationship, isActive = true, dateAdded = Now, createdAt = Now });

        /// <summary>A fee of the class's general class in the current year, in one installment.</summary>
        public static InstallmentFA Fee(SchoolClass schoolClass, string name, decimal amount)
        {
            var type = Add(new FeeType { code = name, name = name, title = name, createdAt = Now });
            var fee = Add(new Fee { code = name, designation = "Frais " + name, feeTypeId = type.id, status = "active", createdAt = Now });
            // The fee is tied to the class's general class, not to the school class, so it applies
            // to every class under that general class.
            var association = Add(new FeeAssociation { code = name, generalClassId = schoolClass.generalClassId, feeId = fee.id, schoolYearId = Year().id, amount = amount, currency = "USD", dueDate = Now, createdAt = Now });
            // A single installment due for the whole amount, so the installment's amountDue equals
            // the association's amount.
            return Add(new InstallmentFA { code = name, installmentNumber = 1, dueDate = Now, amountDue = amount, currency = "USD", feeAssociationId = association.id, createdAt = Now });
        }

        /// <summary>A payment of the installment by the enrollment, the amount paid by the guardian.</summary>
        public static FeePaymentRecord Pay(Enrollment enrollment, InstallmentFA installment, decimal amount, Guardian guardian = null)
        {
            // amountDue is the installment's full amount and totalPaid is what was paid. An
            // installment of 100 paid with 40 gives amountDue 100 and totalPaid 40, which leaves a
            // balance of 60.
            var payment = Add(new FeePayment { code = enrollment.code + installment.code, enrollmentId = enrollment.id, installmentId = installment.id, amountDue = installment.amountDue, dueDate = Now, totalPaid = amount, currency = "USD", lastPaymentDate = Now, createdBy = Session.ConnectedUser.id, createdAt = Now });
            // The record reuses the payment's code. Its guardianId stays null when no guardian is
            // given.
            return Add(new FeePaymentRecord { code = payment.code, paymentId = payment.id, amountPaid = amount, currency = "USD", paymentDate = Now, guardianId = guardian?.id, createdBy = Session.ConnectedUser.id, createdAt = Now });
        }
    }
}
