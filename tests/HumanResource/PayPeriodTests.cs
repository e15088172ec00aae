/*
 * Drives the pay period list and the forms its buttons open: a new period gets its day counts, an
 * edited period can be closed and is then only viewed, and a period without a designation is
 * refused. The payroll test writes a period, employees, a department, a position and its salary
 * directly, then pays through the wizard after filtering. The last test saves remunerations
 * through DbManager and reads them back on the remuneration screen. Opened reads the forms that
 * the previous Press opened, so each Opened call must directly follow the press that opened its
 * form.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Shared.Common;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.UC;
using Solrerex.HumanResource.View.Update;
using Solrerex.HumanResource.View.Wizard;
using Xunit;
using static Tests.Ui;

namespace Tests.HumanResource
{
    using static Hr; // its Opened and Press (the forms the last click opened) before Ui's

    [Collection("db")]
    public class PayPeriodTests
    {
        /// <summary>
        /// A March 2024 period with 21 worked days, written directly; the payroll test expects each
        /// loaded employee to carry those 21 days.
        /// </summary>
        private static PayPeriod Period(string designation) => Add(new PayPeriod
        {
            designation = designation, startDate = new DateTime(2024, 3, 1), endDate = new DateTime(2024, 3, 31), daysWorked = 21, createdAt = Now, createdBy = Session.ConnectedUser.id
        });

        [Fact]
        public void NewPayPeriod_GetsItsDayCountsAndIsListed()
        {
            // 1 May is recorded as a one-day public holiday, which falls inside the period created
            // below.
            Add(new PublicHoliday { name = "Fête du travail", day = 1, month = 5, duration = 1, createdAt = Now });
            using var list = Show(new fPayPeriod());
            list.Press("btnNew");
            var form = Opened<ufPayPeriod>();
            form.Get<TextBox>("tbDesignation").Text = "PP-Mai 2024";
            form.Get<MaskedTextBox>("mtbStartDate").Text = "01/05/2024";
            form.Get<MaskedTextBox>("mtbEndDate").Text = "31/05/2024";

            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));

            var period = Rows<PayPeriod>(x => x.designation == "PP-Mai 2024").Single();
            // May 2024 has 31 days: 23 weekdays and 8 weekend days; 1 May is a Wednesday, so the
            // holiday takes one weekday and leaves 22 worked days.
            Assert.Equal(new int?[] { 23, 22, 1, 8 }, new[] { period.totalWorkableDays, period.daysWorked, period.publicHolidays, period.nonWorkableDays });
            Assert.Contains(list.Get<DataGridView>("dgvItems").Items<PayPeriod>(), x => x.id == period.id);
        }

        [Fact]
        public void PayPeriod_ClosedByEditing_IsLockedAndShownReadOnly()
        {
            var period = Period("PP-Clôture");
            using var list = Show(new fPayPeriod());
            var grid = list.Get<DataGridView>("dgvItems");
            grid.Select(x => ((PayPeriod)x).id == period.id);
            list.Press("btnUpdate");
            var form = Opened<ufPayPeriod>();
            // The period is closed by ticking the box and validating, after which its stored
            // closed flag is true.
            form.Get<CheckBox>("checkClosed").Checked = true;
            form.Press("btnValidate");
            Assert.True(Rows<PayPeriod>(x => x.id == period.id).Single().closed);

            grid.Select(x => ((PayPeriod)x).id == period.id);
            list.Press("btnUpdate");
            // Once the period is closed, the update form opens with its start date read-only, and
            // the detail form opens with validation disabled.
            Assert.True(Opened<ufPayPeriod>().Get<MaskedTextBox>("mtbStartDate").ReadOnly);
            list.Press("btnDetail");
            Assert.False(Opened<ufPayPeriod>().Get<Button>("btnValidate").Enabled);
        }

        [Fact]
        public void PayPeriod_WithoutDesignation_IsRefused()
        {
            using var list = Show(new fPayPeriod());
            list.Press("btnNew");
            var form = Opened<ufPayPeriod>();
            // Dates in 2031 keep the emptiness check apart from the 2024 periods the other tests
            // write; the form is closed at the end because no using disposes it.
            form.Get<MaskedTextBox>("mtbStartDate").Text = "01/01/2031";
            form.Get<MaskedTextBox>("mtbEndDate").Text = "31/01/2031";
            Assert.Equal(new[] { "Désignation incorrecte." }, form.Press("btnValidate"));
            Assert.Empty(Rows<PayPeriod>(x => x.startDate == new DateTime(2031, 1, 1)));
            form.Close();
        }

        [Fact]
        public void Payroll_OfAPeriod_FilteredByDepartmentAndPosition_IsSavedAsRemunerations()
        {
            var period = Period("PP-Paie");
            var type = Type("PP-Enseignant");
            // Two employees share the type, but only the first gets a department and position, so
            // filtering by both must leave a single row.
            var paid = Employee("PP-Mukendi", type);
            Employee("PP-Ilunga", type);
            var department = Add(new Department { name = "PP-Maths", createdAt = Now });
            var position = Add(new JobPosition { title = "PP-Professeur", departmentId = department.id, createdAt = Now });
            Add(new EmployeeDepartment { employeeId = paid.id, departmentId = department.id, jobId = position.id, isActive = true, isMainDepartment = true, startDate = Now, createdAt = Now });
            // This salary row supplies the 500 base and 50 transport that the loaded row shows.
            Add(new JobPositionSalary { positionId = position.id, startDate = new DateTime(2024, 1, 1), currency = "USD", baseSalary = 500, transportAllowances = 50, createdAt = Now, createdBy = Session.ConnectedUser.id });

            using var list = Show(new fPayPeriod());
            list.Get<DataGridView>("dgvItems").Select(x => ((PayPeriod)x).id == period.id);
            list.Press("btnPay");
            var form = Opened<wfMultiPayEmployee>();
            form.Get<ComboBox>("cbEmployeeType").SelectedItem = type;
            form.Get<ComboBox>("cbDepartment").SelectedItem = department;
            form.Get<ComboBox>("cbJobPosition").SelectedItem = position;
            form.Press("btnLoad");
            var grid = form.Get<DataGridView>("dgvRemunerations");
            var row = Assert.Single(grid.Items<EmployeeRemunerationDetail_FG>());
            Assert.Equal((paid.id, 500m, 50m, 21), (row.employeeId, row.baseSalary.Value, row.transportAllowances.Value, row.nbDaysWorked.Value));
            // The net payable cell is found by its bound property rather than a fixed column
            // index, then set to 450 in place of the amount loaded into it.
            grid.Rows[0].Cells[grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "netPayable").Index].Value = 450m;
            form.Get<TextBox>("tbNotes").Text = "Paie de mars";

            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));

            var remuneration = Rows<Remuneration>(x => x.payPeriodId == period.id).Single();
            var item = Rows<RemunerationItem>(x => x.remunerationId == remuneration.id).Single();
            Assert.Equal(("Paie de mars", paid.id, 500m, 450m), (remuneration.notes, item.employeeId, item.baseSalary.Value, item.netPayable.Value));
            // The saved item keeps the 500 base and the edited 450 net, while the transport
            // allowance is stored as its own row of type transportAllowances for the period and
            // employee.
            Assert.Equal(50m, Rows<EmployeeAllowanceBonuse>(x => x.payPeriodId == period.id && x.employeeId == paid.id && x.type == "transportAllowances").Single().amount);
        }

        [Fact]
        public async Task Remunerations_ListThePayrollOfEachPeriodWithItsEmployees()
        {
            var period = Period("PP-Liste");
            var employee = Employee("PP-Tshibanda", Type("PP-Agent"));
            // Remunerations are saved straight through DbManager with a single item of net 300,
            // skipping the wizard.
            Assert.True(await DbManager.UpdateRemunerations(period.id, new BindingList<EmployeeRemunerationDetail_FG> { new EmployeeRemunerationDetail_FG { employeeId = employee.id, netRounded = 300 } }, "Liste"));

            // global:: is needed because, inside Tests.HumanResource, a bare HumanResource would
            // resolve to this test namespace.
            using var form = Show(new global::HumanResource.View.UC.fRemuneration());
            form.Get<DataGridView>("dgvRemunerations").Select(x => ((Remuneration)x).payPeriodId == period.id);
            // Processes pending window messages so that the selection can fill the item grid
            // before it is read.
            Application.DoEvents();
            var item = Assert.Single(form.Get<DataGridView>("dgvItems").Items<RemunerationItem>());
            // The full name is the last name followed by the middle name Test that Hr.Employee
            // sets.
            Assert.Equal(("PP-Tshibanda Test", 300m), (item.FullName, item.netRounded.Value));
        }
    }
}
