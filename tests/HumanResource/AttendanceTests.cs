/*
 * Tests recording an employee's attendance against a log, both by building a new record through
 * the chooser wizards and by opening a log to edit an existing record. LogAndEmployee seeds each
 * test's log, employee and schedule, and the times expected in the records follow from that
 * schedule.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using HumanResource.View.UC;
using Shared.Business.DTO;
using Shared.Common;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Detail;
using Solrerex.HumanResource.View.Wizard;
using Solrerex.HumanResource.View.Wizard.Choose;
using Xunit;
using static Tests.Ui;

namespace Tests.HumanResource
{
    using static Hr; // its Opened and Press (the forms the last click opened) before Ui's

    /// <summary>
    /// The shared db collection keeps these tests from running in parallel with the other database
    /// tests.
    /// </summary>
    [Collection("db")]
    public class AttendanceTests
    {
        /// <summary>A log on Monday 6 May 2024 and an employee whose schedule expects 08:00-17:00 on Mondays.</summary>
        private static (EmployeeAttendanceLog log, Employee employee) LogAndEmployee(string name)
        {
            var employee = Employee(name, Type(name));
            var schedule = Add(new WorkSchedule { title = name, createdAt = Now });
            // dayOfWeek 1 is Monday in .NET's DayOfWeek numbering, which lines up with the log
            // date of 6 May 2024.
            Add(new WorkScheduleDetail { workScheduleId = schedule.id, dayOfWeek = 1, entryTime = new TimeSpan(8, 0, 0), exitTime = new TimeSpan(17, 0, 0), breakDuration = new TimeSpan(1, 0, 0), createdAt = Now });
            Add(new EmployeeWorkSchedule { employeeId = employee.id, scheduleId = schedule.id, createdAt = Now });
            // createdBy reads Session.ConnectedUser.id, so a connected user must exist before this
            // runs.
            var log = Add(new EmployeeAttendanceLog { code = name, title = name, attendanceDate = new DateTime(2024, 5, 6), createdAt = Now, createdBy = Session.ConnectedUser.id });
            return (log, employee);
        }

        [Fact]
        public void Record_WithLogAndEmployeeChosen_IsSavedWithTheScheduleAndLateness()
        {
            var (log, employee) = LogAndEmployee("AT-Kabeya");
            using var list = Show(new fEmployeeAttendanceLog());
            // btnNew1 and then btnNewRecord open the record wizard from the list.
            list.Press("btnNew1");
            list.Press("btnNewRecord");
            var form = Opened<wfEmployeeAttendanceRecord>();

            form.Press("btnChooseAttendance");
            var chooseLog = Opened<wfChooseEmployeeAttendanceLog>();
            chooseLog.Get<DataGridView>("dgvLogs").Select(x => ((EmployeeAttendanceLog)x).id == log.id);
            chooseLog.Press("btnPost");
            // With the log chosen but no employee, validating must return only the employee
            // message.
            Assert.Equal(new[] { "Employé.e incorrect.e." }, form.Press("btnValidate"));

            form.Press("btnChooseEmployee");
            var chooseEmployee = Opened<wfChooseEmployee>();
            chooseEmployee.Get<DataGridView>("dgvEmployees").Select(x => ((Employee)x).id == employee.id);
            chooseEmployee.Press("btnPost");
            // Once the employee is chosen, the expected entry time is filled from Monday's
            // schedule.
            Assert.Equal("08:00", form.Get<MaskedTextBox>("mtbExpectedEntryTime").Text);
            form.Get<RadioButton>("rbPresent").Checked = true;
            form.Get<MaskedTextBox>("mtbEntryTime").Text = "08:15";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, form.Press("btnValidate"));

            var record = Rows<EmployeeAttendanceRecord>(x => x.attendanceId == log.id).Single();
            // An entry at 08:15 against the expected 08:00 must be stored as 15 minutes late, and
            // the exit time is taken as 17:00 from the schedule.
            Assert.Equal(("present", employee.id, new TimeSpan(8, 15, 0), new TimeSpan(0, 15, 0), new TimeSpan(17, 0, 0)),
                (record.pointingType, record.employeeId, record.entryTime.Value, record.latetime.Value, record.exitTime.Value));
        }

        [Fact]
        public void LogOpenedOnALog_ShowsItsRecords_WhichAreEditedAndShowTheirEmployee()
        {
            var (log, employee) = LogAndEmployee("AT-Mbuyi");
            // The record is inserted directly as present, with an entry time of 08:00.
            DbManager.InsertEmployeeAttendanceRecord(log.id, employee.id, "present", null, new TimeSpan(8, 0, 0), null, null, null, null, null, null, null, null, null, "");
            using var list = Show(new fEmployeeAttendanceLog(log));
            // Opening the list on a log must make that log's row the current row.
            Assert.Equal(log.id, ((EmployeeAttendanceLog)list.Get<DataGridView>("dgvLogs").CurrentRow.DataBoundItem).id);
            var records = list.Get<DataGridView>("dgvRecords");
            Assert.Equal(new[] { new TimeSpan(8, 0, 0) }, records.Items<EmployeeAttendanceRecordDTO>().Where(x => x.Employee.id == employee.id).Select(x => x.EntryTime.Value));

            records.Select(x => ((EmployeeAttendanceRecordDTO)x).Employee.id == employee.id);
            list.Press("btnUpdateRecord");
            var form = Opened<wfEmployeeAttendanceRecord>();
            form.Press("btnChooseEmployee");
            // In update mode, btnChooseEmployee opens vfEmployee for the record's employee instead
            // of the chooser.
            Assert.Equal("AT-Mbuyi Test", Opened<vfEmployee>().Get<TextBox>("tbFullName").Text);
            form.Get<RadioButton>("rbAbsent").Checked = true;
            form.Get<TextBox>("tbJustification").Text = "Malade";
            form.Get<MaskedTextBox>("mtbJustificationDate").Text = "06/05/2024 09:00";
            form.Press("btnValidate");

            var record = Rows<EmployeeAttendanceRecord>(x => x.attendanceId == log.id).Single();
            // Switching to absent with a reason must store absent and the reason, and clear the
            // entry time.
            Assert.Equal(("absent", "Malade", (TimeSpan?)null), (record.pointingType, record.justificationReason, record.entryTime));
            // The list's record must show the new reason without the log being reopened.
            Assert.Equal(new[] { "Malade" }, records.Items<EmployeeAttendanceRecordDTO>().Where(x => x.Employee.id == employee.id).Select(x => x.Justification));
        }
    }
}
