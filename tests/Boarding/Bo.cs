using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Shared.Common;
using Shared.DataAccess.Entity;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Boarding
{
    /// <summary>The rows the boarding tests need, and the modal dialogs they fill (the screens are driven with Tests.Transport.Tr).</summary>
    internal static class Bo
    {
        public static Dormitory Dormitory(string name)
        {
            var building = Add(new BoardingBuilding { code = name, name = "Bâtiment " + name, createdAt = Now });
            return Add(new Dormitory { code = name, name = "Dortoir " + name, buildingId = building.id, createdAt = Now });
        }

        public static DormitoryRoom Room(string name, Dormitory dormitory) => Add(new DormitoryRoom { code = name, roomNo = name, dormitoryId = dormitory.id, createdAt = Now });

        /// <summary>A pupil of the current school year (Tr.Pupil) enrolled at the boarding school on that date.</summary>
        public static BoardingEnrollment Boarder(string name, DateTime? date = null)
        {
            var (_, enrollment, _) = Pupil(name);
            return Add(new BoardingEnrollment { code = name, enrollmentId = enrollment.id, enrollmentDate = date ?? Now, status = "approved", active = true, createdBy = Session.ConnectedUser.id, createdAt = Now });
        }

        /// <summary>A fee of 100 USD for the boarder's general class and year, in one installment of 100.</summary>
        public static BoardingFeeInstallment Installment(string name, BoardingEnrollment boarder)
        {
            var enrollment = Rows<Enrollment>(x => x.id == boarder.enrollmentId).Single();
            var schoolClass = Rows<SchoolClass>(x => x.id == enrollment.schoolClassId).Single();
            var fee = Add(new BoardingFee { code = name, name = "Pension " + name, feeType = "subscription", status = "active", active = true, createdAt = Now });
            var bfgc = Add(new BoardingFeeGeneralClass { code = name, boardingFeeId = fee.id, generalClassId = schoolClass.generalClassId, schoolYearId = enrollment.schoolYearId, amount = 100, currency = "USD", status = "active", active = true, createdBy = Session.ConnectedUser.id, createdAt = Now });
            return Add(new BoardingFeeInstallment { code = name, bfgcId = bfgc.id, installmentNo = 1, designation = "Tranche 1", amount = 100, createdBy = Session.ConnectedUser.id, createdAt = Now });
        }

        /// <summary>Clicks the button of the form that opens the modal dialog T, fills the dialog and presses its button.</summary>
        public static void Modal<T>(this Form form, string button, Action<T> fill, string dialogButton = "btnValidate") where T : Form
        {
            using var timer = new Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                var dialog = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Stop();
                fill(dialog);
                dialog.Get<Button>(dialogButton).PerformClick();
            };
            timer.Start();
            form.Get<Button>(button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>Brings a tab of the form's tabControl to the front, as the user clicks it (hidden buttons do not click).</summary>
        public static void Tab(this Form form, string page)
        {
            form.Get<TabControl>("tabControl").SelectedTab = form.Get<TabPage>(page);
            Application.DoEvents();
        }

        /// <summary>Draws the document's page on the image (its PrintPage handler), as a printer would.</summary>
        public static PrintPageEventArgs PrintOn(this PrintDocument document, Bitmap page)
        {
            using var graphics = Graphics.FromImage(page);
            var args = new PrintPageEventArgs(graphics, new Rectangle(60, 60, page.Width - 120, page.Height - 120), new Rectangle(0, 0, page.Width, page.Height), new PageSettings());
            typeof(PrintDocument).GetMethod("OnPrintPage", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(document, new object[] { args });
            return args;
        }

        public static void Choose(this ComboBox combo, object item)
        {
            combo.SelectedItem = item;
            Application.DoEvents();
        }
    }
}
