/*
 * Drives the HR screens the way a user would. Each test seeds rows through the shared helpers,
 * shows a form, fills its controls by name and presses its buttons. It then checks both the saved
 * database rows and what the form's grids show. The tests share the "db" collection, so xUnit runs
 * them one after another against the same database, and each test labels its data with an "SC-"
 * prefix so it can find its own rows among those other tests leave.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HumanResource.View.UC;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.HumanResource.View.Detail;
using Solrerex.HumanResource.View.Other;
using Solrerex.HumanResource.View.UC;
using Solrerex.HumanResource.View.Wizard.Choose;
using Xunit;
using static Tests.Ui;

namespace Tests.HumanResource
{
    using static Hr; // its Opened and Press (the forms the last click opened) before Ui's

    /// <summary>The HR screens that the main window's menu and the HR dashboard open.</summary>
    [Collection("db")]
    public class ScreenTests
    {
        /// <summary>
        /// Selecting the seeded employee's row and pressing btnDetail must open a vfEmployee on
        /// that employee. The expected full name is the name given to Employee followed by " Test",
        /// and the type is shown by its name.
        /// </summary>
        [Fact]
        public void Employees_AreListedAndOpenInTheirDetailView()
        {
            var employee = Employee("SC-Lukusa", Type("SC-Administratif"));
            using var form = Show(new fEmployee());
            // Select picks the row whose bound Employee has the seeded id, and btnDetail then acts
            // on that row.
            form.Get<DataGridView>("dgvItems").Select(x => ((Employee)x).id == employee.id);
            form.Press("btnDetail");
            var detail = Opened<vfEmployee>();
            Assert.Equal(("SC-Lukusa Test", "SC-Administratif"), (detail.Get<TextBox>("tbFullName").Text, detail.Get<TextBox>("tbEmployeeType").Text));
        }

        [Fact]
        public void LeaveType_IsCreatedInPlace()
        {
            using var form = Show(new fLeaveType());
            form.Get<TextBox>("tbName").Text = "sc-sick";
            form.Get<TextBox>("tbTitle").Text = "SC-Maladie";
            form.Get<CheckBox>("checkActive").Checked = true;
            // An in-place save must return only the success text.
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            // Single fails if the name was saved twice or not at all. The row must also appear in
            // dgvItems, which shows the screen reloads its own list after saving.
            var leaveType = Rows<LeaveType>(x => x.name == "sc-sick").Single();
            Assert.Equal(("SC-Maladie", true), (leaveType.title, leaveType.active));
            Assert.Contains(form.Get<DataGridView>("dgvItems").Items<LeaveType>(), x => x.id == leaveType.id);
        }

        [Fact]
        public void PublicHoliday_IsCreatedInPlace_AndAnImpossibleDateIsRefused()
        {
            using var form = Show(new fPublicHoliday());
            form.Get<TextBox>("tbName").Text = "SC-Fête";
            form.Get<NumericUpDown>("nudDay").Value = 31;
            form.Get<NumericUpDown>("nudMonth").Value = 6;
            // 31 June does not exist, so validation answers "Date incorrecte." and nothing is
            // saved. Changing only the day to 30 lets the same form save.
            Assert.Equal(new[] { "Date incorrecte." }, form.Press("btnValidate"));
            Assert.Empty(Rows<PublicHoliday>(x => x.name == "SC-Fête"));

            form.Get<NumericUpDown>("nudDay").Value = 30;
            form.Press("btnValidate");
            var holiday = Rows<PublicHoliday>(x => x.name == "SC-Fête").Single();
            Assert.Equal((30, 6), (holiday.day, holiday.month));
            Assert.Contains(form.Get<DataGridView>("dgvItems").Items<PublicHoliday>(), x => x.id == holiday.id);
        }

        [Fact]
        public void HRStat_CountsEmployeesPerTypeAndDepartment()
        {
            var type = Type("SC-Stat");
            var department = Add(new Department { name = "SC-Stat", createdAt = Now });
            foreach (var name in new[] { "SC-Stat1", "SC-Stat2" })
                Add(new EmployeeDepartment { employeeId = Employee(name, type).id, departmentId = department.id, isActive = true, startDate = Now, createdAt = Now });
            using var form = Show(new fHRStat());
            // Count finds the one row whose first cell is "SC-Stat" and reads its second cell as
            // the count. The type and the department share that name, so one helper serves both
            // grids, and Single fails on zero or several matching rows.
            int Count(string grid) => form.Get<DataGridView>(grid).Rows.Cast<DataGridViewRow>().Where(r => (string)r.Cells[0].Value == "SC-Stat").Select(r => (int)r.Cells[1].Value).Single();
            // Two employees of type SC-Stat, both active in department SC-Stat, give 2 in each
            // grid.
            Assert.Equal((2, 2), (Count("dgvByType"), Count("dgvByDepartment")));
        }

        /// <summary>
        /// Seeds one row for every list so each grid has a row 0, then checks that an unselected
        /// row's first visible cell inherits a set text colour.
        /// </summary>
        [Fact]
        public void HRLists_DrawTheTextOfTheirUnselectedRows()
        {
            var type = Type("SC-Couleur");
            var department = Add(new Department { name = "SC-Couleur", createdAt = Now });
            Add(new JobPosition { title = "SC-Couleur", departmentId = department.id, createdAt = Now });
            Add(new LeaveType { name = "sc-colour", title = "SC-Couleur", createdAt = Now });
            Add(new PublicHoliday { name = "SC-Couleur", day = 2, month = 2, createdAt = Now });
            var period = Add(new PayPeriod { designation = "SC-Couleur", startDate = Now, endDate = Now, createdAt = Now, createdBy = Session.ConnectedUser.id });
            var remuneration = Add(new Remuneration { code = "SC-Couleur", payPeriodId = period.id, createdAt = Now, createdBy = Session.ConnectedUser.id });
            var employee = Employee("SC-Couleur", type);
            Add(new EmployeeDepartment { employeeId = employee.id, departmentId = department.id, isActive = true, startDate = Now, createdAt = Now });
            Add(new RemunerationItem { code = "SC-Couleur", employeeId = employee.id, remunerationId = remuneration.id, currency = "USD", createdAt = Now, createdBy = Session.ConnectedUser.id });
            Add(new EmployeeAttendanceLog { code = "SC-Couleur", title = "SC-Couleur", attendanceDate = Now, createdAt = Now, createdBy = Session.ConnectedUser.id });

            // fRemuneration and fHRStat appear twice because each pair shows and disposes its own
            // form instance.
            var grids = new (Form form, string grid)[]
            {
                (new fEmployee(), "dgvItems"), (new fLeaveType(), "dgvItems"), (new fPayPeriod(), "dgvItems"), (new fDepartment(), "dgvItems"),
                (new fJobPosition(), "dgvItems"), (new fPublicHoliday(), "dgvItems"), (new fRemuneration(), "dgvRemunerations"), (new fRemuneration(), "dgvItems"),
                (new fHRStat(), "dgvByType"), (new fHRStat(), "dgvByDepartment"),
                (new wfChooseEmployee(AppUI.Leave, null, null), "dgvEmployees"), (new wfChooseEmployeeAttendanceLog(AppUI.EmployeeAttendanceRecord, null, null), "dgvLogs"),
            };
            foreach (var (form, name) in grids)
            {
                using var shown = Show(form);
                var grid = form.Get<DataGridView>(name);
                // The seeded remuneration, the one that owns the seeded item, is selected in
                // dgvRemunerations before its dgvItems grid is checked.
                if (form is fRemuneration && name == "dgvItems")
                    form.Get<DataGridView>("dgvRemunerations").Select(x => ((Remuneration)x).id == remuneration.id);
                // Clearing the selection makes row 0 use its normal style rather than its selected
                // style.
                grid.ClearSelection();
                // InheritedStyle merges the cell, row, column and grid styles, so Color.Empty here
                // would mean that no level sets a fore colour.
                Assert.NotEqual(Color.Empty, grid.Rows[0].Cells.Cast<DataGridViewCell>().First(c => c.Visible).InheritedStyle.ForeColor);
            }
        }
    }
}
