/*
 * Lets the user create or edit one attendance record that links an attendance log to an employee.
 * A new record gets its code from DbManager.GetNextCode; an existing one is copied into the
 * controls, and when opened for display only the Validate button is disabled. Load defers setup
 * through BeginInvoke, fills each combo with a one-item list, then attaches the change handlers.
 * Changing the log or employee calls LoadExpectedInputs, which loads expected times from the work
 * schedule or shows an existing record for that pair. Time edits and the present/absent choice
 * call RefreshWorkedLateAndOverTimes, and Validate checks the inputs before inserting or updating.
 */
using Shared.Common.Utility;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.Common.Interface;
using Shared.DataAccess.Manager;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Solrerex.HumanResource.View.Wizard.Choose;

namespace Solrerex.HumanResource.View.Wizard
{
    public partial class wfEmployeeAttendanceRecord : Form, ICalledForm
    {
        /// <summary>
        /// Explicit ICalledForm member backed by _successOperation, which becomes true only after
        /// DbManager reports a successful insert or update in btnValidate_Click.
        /// </summary>
        bool ICalledForm.SuccessOperation => _successOperation;
        private bool _successOperation=false;

        /// <summary>
        /// Set only by the log constructor; when non-null, btnChooseAttendance_Click returns at
        /// once, so the preset log cannot be swapped through the chooser.
        /// </summary>
        private Shared.DataAccess.Entity.EmployeeAttendanceLog _employeeAttendanceLog = null;
        /// <summary>
        /// Non-null means update mode: LoadExpectedInputs and tbJustification_TextChanged return
        /// early, the "..." buttons open detail views instead of choosers, and Validate updates by
        /// this record's id.
        /// </summary>
        private Shared.DataAccess.Entity.EmployeeAttendanceRecord _employeeAttendanceRecord = null;
        /// <summary>
        /// Display-only flag, set only through the record constructor; it disables Validate on load
        /// and makes the present/absent handler and the time recalculation return without changing
        /// anything.
        /// </summary>
        private bool _forShow = false;

        /// <summary>
        /// Assignment of new EmployeeAttendanceRecord
        /// </summary>
        public wfEmployeeAttendanceRecord()
        {
            // The designer code hooks Load, Click, both SelectedIndexChanged events and the
            // justification TextChanged; the remaining change handlers are attached later in the
            // Load work.
            InitializeComponent();
        }

        /// <summary>
        /// Assignment of new EmployeeAttendanceRecord
        /// with preload of argument
        /// </summary>
        /// <param name="employeeAttendanceLog"></param>
        public wfEmployeeAttendanceRecord(EmployeeAttendanceLog employeeAttendanceLog):this()
        {
            // Chains to this() so the controls exist; the log is only stored here and is put into
            // cbAttendance when the deferred Load work runs.
            _employeeAttendanceLog = employeeAttendanceLog;
        }

        /// <summary>
        /// Assignment of the existing EmployeeAttendanceRecord
        /// with preload of argument
        /// </summary>
        /// <param name="employeeAttendanceRecord"></param>
        public wfEmployeeAttendanceRecord(EmployeeAttendanceRecord employeeAttendanceRecord, bool forShow = false):this()
        {
            // Only stored here; the controls are filled when the deferred Load work calls
            // LoadEmployeeAttendanceRecord.
            _employeeAttendanceRecord = employeeAttendanceRecord;
            _forShow = forShow;
        }

        /// <summary>
        /// BeginInvoke posts the setup to the UI message queue, so it runs after the Load handler
        /// returns instead of inside it.
        /// </summary>
        private void wfEmployeeAttendanceRecord_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                /// For update an existing EmployeeAttendanceRecord
                if (_employeeAttendanceRecord != null)
                {
                    // Fills every control from the stored record and sets which time or
                    // justification fields are editable from its pointing type.
                    LoadEmployeeAttendanceRecord(_employeeAttendanceRecord);

                    if(_forShow)
                    {
                        // Only the save path is blocked; the field editability chosen by
                        // LoadEmployeeAttendanceRecord is left as it is.
                        btnValidate.Enabled = false;
                    }
                }
                else
                {
                    /// Next code the wfEmployeeAttendanceRecord
                    tbCode.Text = DbManager.GetNextCode(DbTableName.EmployeeAttendanceRecord);

                    /// load the EmployeeAttendanceLog to be associated with the EmployeeAttendanceRecord
                    cbAttendance.DataSource = new List<EmployeeAttendanceLog> { _employeeAttendanceLog ?? new EmployeeAttendanceLog { IsNull = true } };

                    /// load the Employee to be associated with the EmployeeAttendanceRecord
                    cbEmployee.DataSource = new List<Shared.DataAccess.Entity.Employee> { 
                        new Shared.DataAccess.Entity.Employee 
                        { 
                            // A placeholder with IsNull set gives the combo one non-null item
                            // until a real employee is chosen through btnChooseEmployee.
                            IsNull = true
                        } 
                    };
                }

                /// wire the methods to the controls
                rbPresent.CheckedChanged += rbPresentAbsent_CheckedChanged;
                // Attaching these after the combos and fields are filled means those first
                // assignments do not trigger a recalculation in create mode.
                rbAbsent.CheckedChanged += rbPresentAbsent_CheckedChanged;
                mtbEntryTime.TextChanged += mtbEntryTime_TextChanged;
                mtbExitTime.TextChanged += mtbExitTime_TextChanged;
                mtbBreakDuration.TextChanged += mtbBreakDuration_TextChanged;
                mtbExpectedEntryTime.TextChanged += mtbExpectedEntryTime_TextChanged;
                mtbExpectedExitTime.TextChanged += mtbExpectedExitTime_TextChanged;
            }));
        }

        /// <summary>
        /// Load the EmployeeAttendanceRecord
        /// </summary>
        /// <param name="employeeAttendanceRecord"></param>
        private void LoadEmployeeAttendanceRecord(EmployeeAttendanceRecord employeeAttendanceRecord)
        {
            // Handlers are detached so the assignments below do not call LoadExpectedInputs or
            // RefreshWorkedLateAndOverTimes, which would replace the stored worked, late and
            // overtime values with recomputed ones.
            cbAttendance.SelectedIndexChanged -= cbAttendance_SelectedIndexChanged;
            cbEmployee.SelectedIndexChanged -= cbEmployee_SelectedIndexChanged;
            rbPresent.CheckedChanged -= rbPresentAbsent_CheckedChanged;
            rbAbsent.CheckedChanged -= rbPresentAbsent_CheckedChanged;
            mtbEntryTime.TextChanged -= mtbEntryTime_TextChanged;
            mtbExitTime.TextChanged -= mtbExitTime_TextChanged;
            mtbBreakDuration.TextChanged -= mtbBreakDuration_TextChanged;
            mtbExpectedEntryTime.TextChanged -= mtbExpectedEntryTime_TextChanged;
            mtbExpectedExitTime.TextChanged -= mtbExpectedExitTime_TextChanged;

            tbCode.Text = employeeAttendanceRecord.code;

            // A missing log is replaced by an IsNull placeholder so the combo still gets a
            // one-item list.
            cbAttendance.DataSource = new List<EmployeeAttendanceLog> { employeeAttendanceRecord.EmployeeAttendanceLog ?? new EmployeeAttendanceLog { IsNull = true } };
            // The escaped colon in "hh\\:mm" is written literally, and hh is only the hours
            // component: a TimeSpan of 1.02:30 shows as "02:30".
            mtbExpectedEntryTime.Text = employeeAttendanceRecord.expectedEntryTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbExpectedExitTime.Text = employeeAttendanceRecord.expectedExitTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbExpectedBreakDuration.Text = employeeAttendanceRecord.expectedBreakDuration?.ToString("hh\\:mm") ?? string.Empty;
            cbEmployee.DataSource = new List<Shared.DataAccess.Entity.Employee> { employeeAttendanceRecord.Employee ?? new Shared.DataAccess.Entity.Employee { IsNull = true } };
            // Both radios are assigned, so a pointing type that is neither Present nor Absent
            // leaves both unchecked.
            rbPresent.Checked = employeeAttendanceRecord.PointingType == EmployeeAttendanceRecordPointingType.Present;
            rbAbsent.Checked = employeeAttendanceRecord.PointingType == EmployeeAttendanceRecordPointingType.Absent;
            mtbEntryTime.Text = employeeAttendanceRecord.entryTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbExitTime.Text = employeeAttendanceRecord.exitTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbBreakDuration.Text = employeeAttendanceRecord.breakDuration?.ToString("hh\\:mm") ?? string.Empty;
            // These three come from the stored values, not from a recalculation, because the
            // handlers are detached at this point.
            mtbWorkedTime.Text = employeeAttendanceRecord.workedtime?.ToString("hh\\:mm") ?? string.Empty;
            mtbLatetime.Text = employeeAttendanceRecord.latetime?.ToString("hh\\:mm") ?? string.Empty;
            mtbOvertime.Text = employeeAttendanceRecord.overtime?.ToString("hh\\:mm") ?? string.Empty;
            tbJustification.Text = employeeAttendanceRecord.justificationReason;
            // The date pattern lines up with the "00/00/0000 00:00" mask of the justification date
            // box.
            mtbJustificationDate.Text = employeeAttendanceRecord.justificationDate?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;
            tbObservation.Text = employeeAttendanceRecord.observation;
            // The creator and updater combos have no DataSource, so only their displayed text is
            // set.
            cbCreatedBy.Text = employeeAttendanceRecord.CreatedByUser?.username;
            mtbCreatedAt.Text = employeeAttendanceRecord.createdAt.ToString("dd/MM/yyyy HH:mm");
            cbUpdatedBy.Text = employeeAttendanceRecord.UpdatedByUser?.username;
            mtbUpdatedAt.Text = employeeAttendanceRecord.updatedAt?.ToString("dd/MM/yyyy HH:mm") ?? string.Empty;

            // For any other pointing type, editability stays as the designer set it, with the time
            // and justification fields all read-only.
            switch (employeeAttendanceRecord.PointingType)
            {
                case EmployeeAttendanceRecordPointingType.Present:
                    mtbEntryTime.ReadOnly = false;
                    mtbExitTime.ReadOnly = false;
                    mtbBreakDuration.ReadOnly = false;
                    tbJustification.ReadOnly = true;
                    mtbJustificationDate.ReadOnly = true;
                    break;
                case EmployeeAttendanceRecordPointingType.Absent:
                    mtbEntryTime.ReadOnly = true;
                    mtbExitTime.ReadOnly = true;
                    mtbBreakDuration.ReadOnly = true;
                    tbJustification.ReadOnly = false;
                    mtbJustificationDate.ReadOnly = false;
                    break;
            }

            // The handlers are reattached only after every field is filled, so later user edits
            // trigger the recalculation again.
            cbAttendance.SelectedIndexChanged += cbAttendance_SelectedIndexChanged;
            cbEmployee.SelectedIndexChanged += cbEmployee_SelectedIndexChanged;
            rbPresent.CheckedChanged += rbPresentAbsent_CheckedChanged;
            rbAbsent.CheckedChanged += rbPresentAbsent_CheckedChanged;
            mtbEntryTime.TextChanged += mtbEntryTime_TextChanged;
            mtbExitTime.TextChanged += mtbExitTime_TextChanged;
            mtbBreakDuration.TextChanged += mtbBreakDuration_TextChanged;
            mtbExpectedEntryTime.TextChanged += mtbExpectedEntryTime_TextChanged;
            mtbExpectedExitTime.TextChanged += mtbExpectedExitTime_TextChanged;
        }

        /// <summary>
        /// Preload the EmployeeAttendanceLog
        /// </summary>
        /// <param name="employeeAttendanceLog"></param>
        public void LoadEmployeeAttendancelog(EmployeeAttendanceLog employeeAttendanceLog)
        {
            // Public so another form holding this instance can push a chosen log; the one-item
            // list replaces the current item.
            cbAttendance.DataSource = new List<EmployeeAttendanceLog> { employeeAttendanceLog };
        }

        /// <summary>
        /// Preload the Employee
        /// </summary>
        /// <param name="employee"></param>
        public void LoadEmployee(Shared.DataAccess.Entity.Employee employee)
        {
            // Public so another form holding this instance can push a chosen employee; the
            // one-item list replaces the current item.
            cbEmployee.DataSource = new List<Shared.DataAccess.Entity.Employee> { employee };
        }

        private void cbAttendance_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadExpectedInputs();
        }

        /// <summary>
        /// Only runs in create mode; in update mode or display mode the expected times keep what
        /// was loaded from the record.
        /// </summary>
        private void LoadExpectedInputs()
        {
            if(_employeeAttendanceRecord != null )
            {
                /// Update mode
                return;
            }

            if(_forShow)
            {
                return;
            }

            EmployeeAttendanceRecord employeeAttendanceRecord = null;
            WorkScheduleDetail workScheduleDetail = null;

            EmployeeAttendanceLog employeeAttendanceLog = cbAttendance.SelectedItem as EmployeeAttendanceLog;
            Shared.DataAccess.Entity.Employee employee = cbEmployee.SelectedItem as Shared.DataAccess.Entity.Employee;

            // Placeholder items are non-null objects, so they also pass this check and reach the
            // database lookups.
            if(employeeAttendanceLog != null && employee != null)
            {
                // Looks for a record that already exists for this log and employee pair.
                employeeAttendanceRecord = DbManager.GetEmployeeAttendanceRecord(employeeAttendanceLog.id, employee.id);

                if(employeeAttendanceRecord == null)
                {
                    // The work schedule detail is queried only when no record exists for the pair.
                    workScheduleDetail = DbManager.GetWorkScheduleDetail(employeeAttendanceLog.id, employee.id);
                }
            }

            if (employeeAttendanceRecord == null)
            {
                if (workScheduleDetail != null)
                {
                    mtbExpectedEntryTime.Text = workScheduleDetail.entryTime?.ToString("hh\\:mm") ?? string.Empty;
                    mtbExpectedExitTime.Text = workScheduleDetail.exitTime?.ToString("hh\\:mm") ?? string.Empty;
                    mtbExpectedBreakDuration.Text = workScheduleDetail.breakDuration?.ToString("hh\\:mm") ?? string.Empty;
                }
                else
                {
                    // With no schedule detail, or with log or employee missing, the expected
                    // fields are cleared so stale values from an earlier selection do not stay.
                    mtbExpectedEntryTime.Text = string.Empty;
                    mtbExpectedExitTime.Text = string.Empty;
                    mtbExpectedBreakDuration.Text = string.Empty;
                }
            }
            else
            {
                // The found record fills every field, including its code, but
                // _employeeAttendanceRecord is not set, so the form keeps its create-mode
                // behaviour.
                LoadEmployeeAttendanceRecord(employeeAttendanceRecord);
            }
        }

        private void cbEmployee_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadExpectedInputs();
        }

        /// <summary>
        /// In create mode, opens the employee chooser with the current selection, this form and
        /// AppUI.EmployeeAttendanceRecord; in update mode, opens the employee detail view instead.
        /// </summary>
        private void btnChooseEmployee_Click(object sender, EventArgs e)
        {
            if(_employeeAttendanceRecord == null)
            {
                Shared.DataAccess.Entity.Employee employee = cbEmployee.SelectedItem as Shared.DataAccess.Entity.Employee;

                HelperUtility.OFH.OpenShowForm<wfChooseEmployee>(() => new wfChooseEmployee(AppUI.EmployeeAttendanceRecord, this, employee));
            }
            else
            {
                Shared.DataAccess.Entity.Employee employee = cbEmployee.SelectedItem as Shared.DataAccess.Entity.Employee;

                /// open the corresponding human resource view form 
                if (employee != null)
                {
                    // The employee is read again by id so the detail view gets current data; if it
                    // no longer exists, nothing opens.
                    employee = DbManager.GetEmployee(employee.id);

                    if (employee == null)
                    {
                        return;
                    }

                    HelperUtility.OFH.OpenShowForm<Detail.vfEmployee>(() => new Detail.vfEmployee(employee));
                }
            }
        }

        private void btnChooseAttendance_Click(object sender, EventArgs e)
        {
            if(_employeeAttendanceLog != null)
            {
                // A log given to the constructor is fixed for this form.
                return;
            }

            if(_employeeAttendanceRecord == null)
            {
                EmployeeAttendanceLog employeeAttendanceLog = cbAttendance.SelectedItem as EmployeeAttendanceLog;

                if(employeeAttendanceLog != null)
                {
                    // The selection is read again by id before opening the chooser; if it no
                    // longer exists, the method returns, and with no selection the chooser opens
                    // with null.
                    employeeAttendanceLog = DbManager.GetEmployeeAttendanceLog(employeeAttendanceLog.id);

                    if (employeeAttendanceLog == null)
                    {
                        return;
                    }
                }

                HelperUtility.OFH.OpenShowForm<wfChooseEmployeeAttendanceLog>(() => new wfChooseEmployeeAttendanceLog(AppUI.EmployeeAttendanceRecord, this, employeeAttendanceLog));
            }
            else
            {
                EmployeeAttendanceLog employeeAttendanceLog = cbAttendance.SelectedItem as EmployeeAttendanceLog;

                /// open the corresponding human resource view form 
                if (employeeAttendanceLog != null)
                {
                    employeeAttendanceLog = DbManager.GetEmployeeAttendanceLog(employeeAttendanceLog.id);

                    if (employeeAttendanceLog == null)
                    {
                        return;
                    }

                    // In update mode the button opens the log's own view instead of a chooser.
                    HelperUtility.OFH.OpenShowForm<global::HumanResource.View.UC.fEmployeeAttendanceLog>(() => new global::HumanResource.View.UC.fEmployeeAttendanceLog(employeeAttendanceLog));
                }
            }
        }

        /// <summary>
        /// Both radios use this handler, so switching between them raises it once for the one being
        /// unchecked and once for the one being checked; each time, the branch follows whichever
        /// radio is checked at that moment.
        /// </summary>
        private void rbPresentAbsent_CheckedChanged(object sender, EventArgs e)
        {
            if (_forShow)
            {
                return;
            }

            if (rbPresent.Checked)
            {
                mtbEntryTime.ReadOnly = false;
                mtbExitTime.ReadOnly = false;
                mtbBreakDuration.ReadOnly = false;
                tbJustification.ReadOnly = true;
                mtbJustificationDate.ReadOnly = true;

                /// Automatic formatting of the real values which have been injected intentionally
                /// or unintentionally by the expeceted values
                if (string.IsNullOrWhiteSpace(mtbEntryTime.Text.Trim()) || !mtbEntryTime.MaskFull)
                {
                    // Fills a blank or partly typed entry time from the expected time: with
                    // expected "08:00" and an empty entry field, the entry field becomes "08:00".
                    // If the expected text does not parse, the real field is left as it was.
                    TimeSpan? expectedEntryTime = TimeSpan.TryParse(mtbExpectedEntryTime.Text, out TimeSpan expectedEntryTimeValue) ? expectedEntryTimeValue : (TimeSpan?)null;

                    if (expectedEntryTime != null)
                    {
                        mtbEntryTime.Text = expectedEntryTime.Value.ToString("hh\\:mm");
                    }
                }

                if (string.IsNullOrWhiteSpace(mtbExitTime.Text.Trim()) || !mtbExitTime.MaskFull)
                {
                    // Uses the same rule as the entry time, applied to the exit time.
                    TimeSpan? expectedExitTime = TimeSpan.TryParse(mtbExpectedExitTime.Text, out TimeSpan expectedExitTimeValue) ? expectedExitTimeValue : (TimeSpan?)null;

                    if (expectedExitTime != null)
                    {
                        mtbExitTime.Text = expectedExitTime.Value.ToString("hh\\:mm");
                    }
                }

                if (string.IsNullOrWhiteSpace(mtbBreakDuration.Text.Trim()) || !mtbBreakDuration.MaskFull)
                {
                    // Uses the same rule, applied to the break duration.
                    TimeSpan? expectedBreakDuration = TimeSpan.TryParse(mtbExpectedBreakDuration.Text, out TimeSpan expectedBreakDurationValue) ? expectedBreakDurationValue : (TimeSpan?)null;

                    if (expectedBreakDuration != null)
                    {
                        mtbBreakDuration.Text = expectedBreakDuration.Value.ToString("hh\\:mm");
                    }
                }
            }
            else if (rbAbsent.Checked)
            {
                // For an absence, the real times are locked and the justification fields are
                // opened for input.
                mtbEntryTime.ReadOnly = true;
                mtbExitTime.ReadOnly = true;
                mtbBreakDuration.ReadOnly = true;
                tbJustification.ReadOnly = false;
                mtbJustificationDate.ReadOnly=false;
            }

            // Runs after either branch; when Absent is checked, the recalculation clears worked,
            // late and overtime.
            RefreshWorkedLateAndOverTimes();
        }

        /// <summary>
        /// Refresh the worked, late and overtimes
        /// </summary>
        public void RefreshWorkedLateAndOverTimes()
        {
            // Display mode keeps the values loaded from the record and does not recalculate them.
            if (_forShow)
            {
                return;
            }

            TimeSpan? workedTime = null;
            TimeSpan? lateTime = null;
            TimeSpan? overTime = null;

            // Outside the Present state, all three results stay null and their fields are emptied.
            if (rbPresent.Checked)
            {
                // Masked text that TimeSpan.TryParse rejects, such as an empty field, "25:00" or
                // "08:75", counts as missing and skips the calculations that need it.
                TimeSpan? expectedEntryTime = TimeSpan.TryParse(mtbExpectedEntryTime.Text, out TimeSpan expectedEntryTimeValue) ? expectedEntryTimeValue : (TimeSpan?)null;
                TimeSpan? expectedExitTime = TimeSpan.TryParse(mtbExpectedExitTime.Text, out TimeSpan expectedExitTimeValue) ? expectedExitTimeValue : (TimeSpan?)null;
                TimeSpan? entryTime = TimeSpan.TryParse(mtbEntryTime.Text, out TimeSpan entryTimeValue) ? entryTimeValue : (TimeSpan?)null;
                TimeSpan? exitTime = TimeSpan.TryParse(mtbExitTime.Text, out TimeSpan exitTimeValue) ? exitTimeValue : (TimeSpan?)null;
                TimeSpan? breakDuration = TimeSpan.TryParse(mtbBreakDuration.Text, out TimeSpan breakDurationValue) ? breakDurationValue : (TimeSpan?)null;

                if (entryTime != null && exitTime != null)
                {
                    // Worked example: entry 08:15, exit 17:30 and break 01:00 give 17:30 - 08:15 =
                    // 09:15, then 09:15 - 01:00 = 08:15. Without a break value the break is not
                    // subtracted.
                    workedTime = exitTime - entryTime;

                    if (breakDuration != null)
                    {
                        workedTime -= breakDuration;
                    }
                }
                if (entryTime != null && expectedEntryTime != null)
                {
                    // Lateness is recorded only for arrival after the expected time: with expected
                    // 08:00 and entry 08:15, late is 00:15; arriving early or on time leaves it
                    // empty.
                    if (entryTime > expectedEntryTime)
                    {
                        lateTime = entryTime - expectedEntryTime;
                    }
                }

                if (exitTime != null && expectedExitTime != null)
                {
                    // Overtime is counted only past the expected exit: with expected 17:00 and
                    // exit 17:30, overtime is 00:30; leaving early gives no negative value.
                    if (exitTime > expectedExitTime)
                    {
                        overTime = exitTime - expectedExitTime;
                    }
                }
            }

            // These read-only fields are parsed again by btnValidate_Click, so what is shown here
            // is what gets saved.
            mtbWorkedTime.Text = workedTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbLatetime.Text = lateTime?.ToString("hh\\:mm") ?? string.Empty;
            mtbOvertime.Text = overTime?.ToString("hh\\:mm") ?? string.Empty;
        }

        /// <summary>
        /// Collects the inputs, then checks the log, employee, pointing type and justification date
        /// in that order. After that it inserts or updates, and on success it sets the result and
        /// closes the form.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            #region Collect datas

            EmployeeAttendanceLog employeeAttendanceLog = cbAttendance.SelectedItem as EmployeeAttendanceLog;
            TimeSpan? expectedEntryTime = TimeSpan.TryParse(mtbExpectedEntryTime.Text, out TimeSpan expectedEntryTimeValue) ? expectedEntryTimeValue : (TimeSpan?)null;
            TimeSpan? expectedExitTime = TimeSpan.TryParse(mtbExpectedExitTime.Text, out TimeSpan expectedExitTimeValue) ? expectedExitTimeValue : (TimeSpan?)null;
            TimeSpan? expectedBreakDuration = TimeSpan.TryParse(mtbExpectedBreakDuration.Text, out TimeSpan expectedBreakDurationValue) ? expectedBreakDurationValue : (TimeSpan?)null;
            Shared.DataAccess.Entity.Employee employee = cbEmployee.SelectedItem as Shared.DataAccess.Entity.Employee;
            // If neither radio is checked, the type stays null and the checks below reject the
            // save.
            EmployeeAttendanceRecordPointingType? pointingType = null;

            if(rbPresent.Checked)
            {
                pointingType = EmployeeAttendanceRecordPointingType.Present;
            }

            if(rbAbsent.Checked)
            {
                pointingType = EmployeeAttendanceRecordPointingType.Absent;
            }

            TimeSpan? entryTime = null;
            TimeSpan? exitTime = null;
            TimeSpan? breakDuration = null;
            TimeSpan? workedTime = null;
            TimeSpan? lateTime = null;
            TimeSpan? overTime = null;
            string justification = null;
            DateTime? justificationDate = null;

            if (pointingType != null)
            {
                if (pointingType.Value == EmployeeAttendanceRecordPointingType.Present)
                {
                    // Real times and the calculated values are read only for Present; for Absent
                    // they are saved as null even if their fields still show text.
                    entryTime = TimeSpan.TryParse(mtbEntryTime.Text, out TimeSpan entryTimeValue) ? entryTimeValue : (TimeSpan?)null;
                    exitTime = TimeSpan.TryParse(mtbExitTime.Text, out TimeSpan exitTimeValue) ? exitTimeValue : (TimeSpan?)null;
                    breakDuration = TimeSpan.TryParse(mtbBreakDuration.Text, out TimeSpan breakDurationValue) ? breakDurationValue : (TimeSpan?)null;
                    workedTime = TimeSpan.TryParse(mtbWorkedTime.Text, out TimeSpan workedTimeValue) ? workedTimeValue : (TimeSpan?)null;
                    lateTime = TimeSpan.TryParse(mtbLatetime.Text, out TimeSpan lateTimeValue) ? lateTimeValue : (TimeSpan?)null;
                    overTime = TimeSpan.TryParse(mtbOvertime.Text, out TimeSpan overTimeValue) ? overTimeValue : (TimeSpan?)null;
                }
                else if (pointingType.Value == EmployeeAttendanceRecordPointingType.Absent)
                {
                    justification = tbJustification.Text.Trim();

                    if (justification == String.Empty)
                    {
                        // A blank justification is stored as null, which also means no
                        // justification date is required.
                        justification = null;
                    }

                    // The date is parsed only when a justification exists, and it must match the
                    // pattern exactly under the current culture; incomplete mask text fails and
                    // leaves the date null.
                    if(justification != null && DateTime.TryParseExact(mtbJustificationDate.Text, "dd/MM/yyyy HH:mm", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out DateTime justificationDateValue))
                    {
                        justificationDate = justificationDateValue;
                    }

                    if (string.IsNullOrWhiteSpace(justification) == false && justificationDate == null)
                    {
                        if(Helper.MsgBox("Vous n'avez spécifié aucune date pour la justification. Utilisez la date courante ?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                        {
                            // Only Yes fills in the server time; No or Cancel leaves the date
                            // null, which the check below then rejects.
                            justificationDate = DbManager.GetServerDateTime();
                        }
                    }
                }
            }

            // The observation is saved even when empty, unlike the justification, which is nulled
            // when blank.
            string observation = tbObservation.Text.Trim();
            #endregion

            #region Verifications
            string message = null;

            // Only the first failing check is reported, and the method returns before any database
            // call.
            if (employeeAttendanceLog == null)
            {
                message = "Journal de présences incorrect.";
            }
            else if (employee == null)
            {
                message = "Employé.e incorrect.e.";
            }
            else if (pointingType == null)
            {
                message = "Type de pointage incorrect.";
            }
            else if (!string.IsNullOrWhiteSpace(justification) && justificationDate == null) 
            {
                message = "Date de justification incorrecte.";
            }

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
            #endregion

            bool result = false;

            if(_employeeAttendanceRecord == null)
            {
                // Insert sends the log and employee ids, with the pointing type converted by
                // FormatItem(true).
                result = Shared.DataAccess.Manager.DbManager.InsertEmployeeAttendanceRecord(
                    employeeAttendanceLog.id,
                    employee.id,
                    pointingType.Value.FormatItem(true),
                    expectedEntryTime,
                    entryTime,
                    expectedExitTime,
                    exitTime,
                    lateTime,
                    workedTime,
                    expectedBreakDuration,
                    breakDuration,
                    overTime,
                    justification,
                    justificationDate,
                    observation
                    );

            }
            else
            {
                // Update sends only the record id, so the log and employee of an existing record
                // are not changed through this form.
                result = Shared.DataAccess.Manager.DbManager.UpdateEmployeeAttendanceRecord(
                    (long)_employeeAttendanceRecord.id,
                    pointingType.Value.FormatItem(true),
                    expectedEntryTime,
                    entryTime,
                    expectedExitTime,
                    exitTime,
                    lateTime,
                    workedTime,
                    expectedBreakDuration,
                    breakDuration,
                    overTime,
                    justification,
                    justificationDate,
                    observation
                    );
            }

            // On a false result nothing more happens here and the form stays open with its inputs.
            if (result == true)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                _successOperation = true;
                // Setting DialogResult closes a form shown modally; a modeless form needs the
                // explicit Close below.
                DialogResult = DialogResult.OK;

                if (Modal == false)
                {
                    Close();
                }
            }
        }

        private void mtbEntryTime_TextChanged(object sender, EventArgs e)
        {
            // Each of the five time fields recalculates on every text change, so the results
            // follow each keystroke.
            RefreshWorkedLateAndOverTimes();
        }

        private void mtbExitTime_TextChanged(object sender, EventArgs e)
        {
            RefreshWorkedLateAndOverTimes();
        }

        private void mtbBreakDuration_TextChanged(object sender, EventArgs e)
        {
            RefreshWorkedLateAndOverTimes();
        }

        private void mtbExpectedEntryTime_TextChanged(object sender, EventArgs e)
        {
            RefreshWorkedLateAndOverTimes();
        }

        private void mtbExpectedExitTime_TextChanged(object sender, EventArgs e)
        {
            RefreshWorkedLateAndOverTimes();
        }

        private void tbJustification_TextChanged(object sender, EventArgs e)
        {
            // Create mode only, so loading an existing record never overwrites its stored
            // justification date.
            if(_employeeAttendanceRecord != null)
            {
                return;
            }

            if (rbAbsent.Checked && tbJustification.Text.Trim() != string.Empty)
            {
                // Fills an empty or incomplete justification date with the local clock when an
                // absence justification is typed; the prompt in btnValidate_Click uses server time
                // instead.
                if (mtbJustificationDate.Text.Trim() == string.Empty || !mtbJustificationDate.MaskFull)
                {
                    mtbJustificationDate.Text = DateTime.Now.ToString("dd/MM/yyyy HH:mm");
                }
            }
        }
    }
}
