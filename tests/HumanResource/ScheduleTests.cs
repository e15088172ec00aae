/*
 * Drives the work schedule, attendance log and leave screens through small helpers that each open
 * a new entry, fill it, validate it and read the stored row back. Choose handles the employee
 * chooser that several buttons open, and Tab brings the right tab to the front before a button on
 * it is pressed. The last test chains the helpers: a schedule and an approved leave made on their
 * screens shape the attendance records listed for a log. It also checks that a new record's
 * lateness is computed against the expected entry time.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HumanResource.View.UC;
using Shared.Business.DTO;
using Shared.Common.Enumeration;
using Shared.DataAccess.Entity;
using Solrerex.HumanResource.View.Wizard;
using Solrerex.HumanResource.View.Wizard.Choose;
using Xunit;
using static Tests.Ui;

namespace Tests.HumanResource
{
    using static Hr; // its Opened and Press (the forms the last click opened) before Ui's

    /// <summary>The work schedule, attendance log and leave screens, and an attendance record taken over what they made.</summary>
    [Collection("db")]
    public class ScheduleTests
    {
        /// <summary>Shows the tab (only a shown button can be clicked).</summary>
        private static void Tab(Form form, string tabControl, int index) => form.Get<TabControl>(tabControl).SelectedIndex = index;

        /// <summary>Picks the employee in the chooser the button opens.</summary>
        private static void Choose(Form form, string button, Employee employee)
        {
            // Opened right after Press returns the chooser this press opened; btnPost hands the
            // selected employee back to the calling form.
            form.Press(button);
            var choose = Opened<wfChooseEmployee>();
            choose.Get<DataGridView>("dgvEmployees").Select(x => ((Employee)x).id == employee.id);
            choose.Press("btnPost");
        }

        /// <summary>A schedule of 08:00-17:00 with a one-hour break from Monday to Friday, Saturday and Sunday off.</summary>
        private static WorkSchedule Schedule(fEmployeeWorkSchedule form, string title, params Employee[] employees)
        {
            // The list tab is shown first so btnNew1 can be pressed even when the form was left on
            // its detail tab.
            Tab(form, "tabControl", 0);
            form.Press("btnNew1");
            Tab(form, "tabControl2", 0);
            form.Get<TextBox>("tbTitle").Text = title;
            var days = form.Get<DataGridView>("dgvDays");
            // Grid rows 0 to 4 are Monday to Friday, stored as day-of-week values 1 to 5, and
            // Detail2, Detail3 and Detail6 take the entry time, exit time and break, as the
            // schedule test asserts; rows for Saturday and Sunday stay empty.
            for (int day = 0; day < 5; day++)
            {
                days.Rows[day].Cells["Detail2"].Value = "08:00";
                days.Rows[day].Cells["Detail3"].Value = "17:00";
                days.Rows[day].Cells["Detail6"].Value = "01:00";
            }
            // The second inner tab holds the employee list, where each chosen employee is added in
            // turn.
            Tab(form, "tabControl2", 1);
            foreach (var employee in employees)
                Choose(form, "btnAddEmployee", employee);
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            return Rows<WorkSchedule>(x => x.title == title).Single();
        }

        /// <summary>
        /// Creates an attendance log for a day/month/year date, with an expected entry of 08:00.
        /// </summary>
        private static EmployeeAttendanceLog Log(fEmployeeAttendanceLog form, string title, string date)
        {
            Tab(form, "tabControl", 0);
            form.Press("btnNew1");
            form.Get<TextBox>("tbTitle").Text = title;
            form.Get<MaskedTextBox>("mtbAttendanceDate").Text = date;
            form.Get<MaskedTextBox>("mtbExpectedEntryTime").Text = "08:00";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            return Rows<EmployeeAttendanceLog>(x => x.title == title).Single();
        }

        /// <summary>
        /// Creates a leave from Monday 6 to Friday 10 May 2024 for the employee; the closing Single
        /// assumes the employee has no other leave.
        /// </summary>
        private static Leave Leave(fLeave form, Employee employee, LeaveType leaveType, LeaveStatus status)
        {
            Tab(form, "tabControl", 0);
            form.Press("btnNew1");
            Choose(form, "btnChooseEmployee", employee);
            form.Get<ComboBox>("cbLeaveType").SelectedItem = leaveType;
            form.Get<MaskedTextBox>("mtbStartDate").Text = "06/05/2024";
            form.Get<MaskedTextBox>("mtbEndDate").Text = "10/05/2024";
            form.Get<ComboBox>("cbStatus").SelectedValue = status;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));
            return Rows<Leave>(x => x.employeeId == employee.id).Single();
        }

        [Fact]
        public void WorkSchedule_WithItsDaysIsGivenToEmployees_ChangedAndDeleted_AndWithoutTitleIsRefused()
        {
            var type = Type("WS-Type");
            var (ilunga, kalala) = (Employee("WS-Ilunga", type), Employee("WS-Kalala", type));
            using var form = Show(new fEmployeeWorkSchedule());
            form.Press("btnNew1");
            form.Get<TextBox>("tbNotes").Text = "WS-SansTitre";
            // A schedule with notes but no title is refused, and nothing is stored.
            Assert.Equal(new[] { "Titre incorrect." }, form.Press("btnValidate"));
            Assert.Empty(Rows<WorkSchedule>(x => x.notes == "WS-SansTitre"));

            var schedule = Schedule(form, "WS-Bureau", ilunga, kalala);
            var days = Rows<WorkScheduleDetail>(x => x.workScheduleId == schedule.id);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, days.Select(x => x.dayOfWeek).OrderBy(x => x));
            Assert.All(days, x => Assert.Equal((new TimeSpan(8, 0, 0), new TimeSpan(17, 0, 0), new TimeSpan(1, 0, 0)), (x.entryTime.Value, x.exitTime.Value, x.breakDuration.Value)));
            Assert.Equal(new[] { ilunga.id, kalala.id }, Rows<EmployeeWorkSchedule>(x => x.scheduleId == schedule.id).Select(x => x.employeeId).OrderBy(x => x));

            Tab(form, "tabControl", 0);
            form.Get<DataGridView>("dgvSchedules").Select(x => ((WorkSchedule)x).id == schedule.id);
            form.Press("btnDetail");
            // The list shows the schedule's work days by their French names, Monday to Friday.
            Assert.Equal("Lundi, Mardi, Mercredi, Jeudi, Vendredi", form.Get<DataGridView>("dgvSchedules").Items<WorkSchedule>().Single(x => x.id == schedule.id).WorkDays);
            Tab(form, "tabControl2", 0);
            // Clearing the entry and exit of grid row 4 drops Friday, so four day rows remain
            // after validation; removing the second employee leaves only the first one assigned.
            form.Get<DataGridView>("dgvDays").Rows[4].Cells["Detail2"].Value = "";
            form.Get<DataGridView>("dgvDays").Rows[4].Cells["Detail3"].Value = "";
            Tab(form, "tabControl2", 1);
            form.Get<DataGridView>("dgvEmployees").Select(x => ((Employee)x).id == kalala.id);
            form.Press("btnRemoveEmployee");
            form.Press("btnValidate");
            Assert.Equal(4, Rows<WorkScheduleDetail>(x => x.workScheduleId == schedule.id).Count);
            Assert.Equal(new[] { ilunga.id }, Rows<EmployeeWorkSchedule>(x => x.scheduleId == schedule.id).Select(x => x.employeeId));

            Tab(form, "tabControl", 0);
            form.Get<DataGridView>("dgvSchedules").Select(x => ((WorkSchedule)x).id == schedule.id);
            form.Press("btnDetail");
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<WorkSchedule>(x => x.id == schedule.id));
            // Deleting the schedule also leaves no employee assignment pointing to it.
            Assert.Empty(Rows<EmployeeWorkSchedule>(x => x.scheduleId == schedule.id));
        }

        [Fact]
        public void AttendanceLog_WithoutDateIsRefused_IsCreatedAndDeleted()
        {
            using var form = Show(new fEmployeeAttendanceLog());
            form.Press("btnNew1");
            form.Get<TextBox>("tbTitle").Text = "AL-SansDate";
            // A title without a date is refused; the log made next reads 13/05/2024 as 13 May,
            // with 08:00 expected.
            Assert.Equal(new[] { "Date incorrecte." }, form.Press("btnValidate"));
            Assert.Empty(Rows<EmployeeAttendanceLog>(x => x.title == "AL-SansDate"));

            var log = Log(form, "AL-Lundi", "13/05/2024");
            Assert.Equal((new DateTime(2024, 5, 13), new TimeSpan(8, 0, 0)), (log.attendanceDate, log.expectedEntryTime.Value));
            Tab(form, "tabControl", 0);
            form.Get<DataGridView>("dgvLogs").Select(x => ((EmployeeAttendanceLog)x).id == log.id);
            form.Press("btnDetail");
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<EmployeeAttendanceLog>(x => x.id == log.id));
        }

        [Fact]
        public void Leave_WithoutEmployeeIsRefused_IsCreatedApprovedAndDeleted()
        {
            var employee = Employee("LV-Mukendi", Type("LV-Type"));
            var leaveType = Add(new LeaveType { name = "lv-annual", title = "LV-Annuel", createdAt = Now });
            using var form = Show(new fLeave());
            form.Press("btnNew1");
            form.Get<TextBox>("tbReason").Text = "LV-SansEmployé";
            // Without a chosen employee the leave is refused and no row is written.
            Assert.Equal(new[] { "Employé.e incorrect.e." }, form.Press("btnValidate"));
            Assert.Empty(Rows<Leave>(x => x.reason == "LV-SansEmployé"));

            var leave = Leave(form, employee, leaveType, LeaveStatus.Pending);
            Assert.Equal((LeaveStatus.Pending, leaveType.id, new DateTime(2024, 5, 10)), (leave.Status, leave.leaveTypeId, leave.endDate));
            Tab(form, "tabControl", 0);
            form.Get<DataGridView>("dgvItems").Select(x => ((Leave)x).id == leave.id);
            form.Press("btnDetail");
            form.Get<ComboBox>("cbStatus").SelectedValue = LeaveStatus.Approved;
            form.Press("btnValidate");
            // After approval, the list shows the approved status text for the leave.
            Assert.Equal("Approuvé", form.Get<DataGridView>("dgvItems").Items<Leave>().Single(x => x.id == leave.id).StatusStr);

            Tab(form, "tabControl", 0);
            form.Get<DataGridView>("dgvItems").Select(x => ((Leave)x).id == leave.id);
            form.Press("btnDetail");
            Assert.Contains("Opération de suppression effectuée avec succès.", form.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<Leave>(x => x.id == leave.id));
        }

        [Fact]
        public void AttendanceRecord_IsTakenOverTheScheduleLogAndLeaveMadeOnTheScreens()
        {
            var type = Type("AR-Type");
            var (tshala, mwamba) = (Employee("AR-Tshala", type), Employee("AR-Mwamba", type));
            var leaveType = Add(new LeaveType { name = "ar-sick", title = "AR-Maladie", createdAt = Now });
            using (var schedules = Show(new fEmployeeWorkSchedule()))
                Schedule(schedules, "AR-Horaire", tshala, mwamba);
            using (var leaves = Show(new fLeave()))
                Leave(leaves, mwamba, leaveType, LeaveStatus.Approved);
            using var form = Show(new fEmployeeAttendanceLog());
            // 6 May 2024 is a Monday: the first day of the approved leave and a working day of the
            // schedule.
            var log = Log(form, "AR-Lundi", "06/05/2024");

            Tab(form, "tabControl", 0);
            form.Get<DataGridView>("dgvLogs").Select(x => ((EmployeeAttendanceLog)x).id == log.id);
            form.Press("btnDetail");
            var rows = form.Get<DataGridView>("dgvRecords").Items<EmployeeAttendanceRecordDTO>();
            // The employee on approved sick leave is listed as absent, with the leave type's title
            // as the justification.
            Assert.Equal((false, "AR-Maladie"), rows.Where(x => x.Employee.id == mwamba.id).Select(x => (x.IsPresent, x.Justification)).Single());
            form.Press("btnNewRecord");
            var record = Opened<wfEmployeeAttendanceRecord>();
            Choose(record, "btnChooseEmployee", tshala);
            // After the employee is chosen, the expected entry shows 08:00, the time both the log
            // and the schedule set.
            Assert.Equal("08:00", record.Get<MaskedTextBox>("mtbExpectedEntryTime").Text);
            record.Get<RadioButton>("rbPresent").Checked = true;
            record.Get<MaskedTextBox>("mtbEntryTime").Text = "08:20";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, record.Press("btnValidate"));

            var saved = Rows<EmployeeAttendanceRecord>(x => x.attendanceId == log.id).Single();
            // Entering at 08:20 against 08:00 gives 20 minutes late, stored with the record, and
            // the records grid shows the 08:20 entry.
            Assert.Equal((tshala.id, new TimeSpan(0, 20, 0)), (saved.employeeId, saved.latetime.Value));
            Assert.Equal(new TimeSpan(8, 20, 0), form.Get<DataGridView>("dgvRecords").Items<EmployeeAttendanceRecordDTO>().Single(x => x.Employee.id == tshala.id).EntryTime);
        }
    }
}
