/*
 * A Windows Forms screen for keeping boarding affectations: a grid tab lists them and a form tab
 * creates, edits or deletes one. Loading is queued until after the Load event. It fills the school
 * year, type and dormitory combos, each with an IsNull placeholder first, then resets the form and
 * fills the grid. The private _boardingAffectation field drives the mode: btnDetail sets it,
 * InitForm clears it, and btnValidate and btnDelete read it. Changing the dormitory refills the
 * rooms, and changing the room refills the beds, so these three combos must be set in that order.
 */
using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Boarding.View.Wizard.Choose;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Boarding affectations (a boarding enrollment placed in a dormitory, room and bed): list
    /// filtered by school year and search text, create, update and delete (the layout of
    /// fBoardingBed). The boarding enrollment is picked with wfChooseBoardingEnrollment, which hands
    /// it back through LoadBoardingEnrollment.
    /// </summary>
    public partial class fBoardingAffectation : Form
    {
        /// <summary>
        /// Null with the parameterless constructor. In the load handler its id goes to
        /// GetSchoolYears, and null is passed on as is.
        /// </summary>
        private readonly Student _student;

        /// <summary>
        /// Null means the form is creating an affectation. Non-null means it is editing this one.
        /// </summary>
        private BoardingAffectation _boardingAffectation = null;

        public fBoardingAffectation()
        {
            InitializeComponent();

            // The grid keeps only its designer columns; otherwise every public property of the
            // bound DTOs would add a column.
            dgvItems.AutoGenerateColumns = false;

            // The status combo is bound to a table with display and value columns, so
            // SelectedValue gives the value column and not the row.
            cbStatus.DataSource = DtSource.BoardingAffectationStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        /// <summary>
        /// With a student given, the school years are the student's and the list is loaded once,
        /// filtered by the registration number.
        /// </summary>
        public fBoardingAffectation(Student student) : this()
        {
            _student = student;
        }

        private void fBoardingAffectation_Load(object sender, EventArgs e)
        {
            // Queues the loading on the UI thread's message loop, so it runs after this handler
            // has returned and the form is up.
            BeginInvoke(new MethodInvoker(() =>
            {
                var schoolYears = DbManager.GetSchoolYears(studentId: _student?.id);
                schoolYears.Insert(0, new SchoolYear { IsNull = true });
                cbSchoolYearData.DataSource = schoolYears;
                // Preselects the current school year, so the first grid load is filtered by it.
                cbSchoolYearData.SelectedItem = DbManager.GetCurrentSchoolYear();

                var types = DbManager.GetBoardingReferenceItems<BoardingAffectationType>();
                types.Insert(0, new BoardingAffectationType { IsNull = true });
                cbType.DataSource = types;

                var dormitories = DbManager.GetDormitories();
                dormitories.Insert(0, new Dormitory { IsNull = true });
                cbDormitory.DataSource = dormitories;

                // InitForm sets SelectedIndex to 0 on the type and dormitory combos, so it must
                // run after their data sources are filled.
                InitForm();

                // The search text is set before LoadDgvItems, so the single load here is already
                // filtered by the registration number.
                if (_student != null)
                    tbSearchTermData.Text = _student.registrationNumber;
                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            var schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            // The filter is read from the controls at call time, so a refresh uses whatever year
            // and text are shown, not the last values loaded.
            dgvItems.DataSource = BLL.GetBoardingAffectationDTOs(_schoolYearId: schoolYear?.id, _searchTermStudent: tbSearchTermData.Text.Trim());
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private static DateTime? ParseDate(MaskedTextBox mtb)
        {
            // Needs exactly two-digit day, two-digit month and four-digit year. An empty or partly
            // filled mask, or a day that does not exist in that month, gives null.
            return DateTime.TryParseExact(mtb.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var date) ? date : (DateTime?)null;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var boardingEnrollment = cbBoardingEnrollment.SelectedItem as BoardingEnrollment;
            var type = cbType.SelectedItem as BoardingAffectationType;
            // Only this date is required; the other dates go through ParseDate at save time, where
            // unreadable text becomes null without a message.
            var affectationDate = ParseDate(mtbAffectationDate);
            var dormitory = cbDormitory.SelectedItem as Dormitory;
            var room = cbDormitoryRoom.SelectedItem as DormitoryRoom;
            var bed = cbBoardingBed.SelectedItem as BoardingBed;
            // "as" gives null when the selected value is not a boxed BoardingAffectationStatus,
            // and that null is saved as the status.
            var status = cbStatus.SelectedValue as BoardingAffectationStatus?;
            var active = checkActive.Checked;
            var notes = tbNotes.Text.Trim();

            // The placeholder (id 0) compares equal to null.
            string message = null;
            // Only the enrollment and the affectation date stop the save; type, dormitory, room,
            // bed and status may be left at their placeholders.
            if (boardingEnrollment == null)
                message = "Veuillez choisir une souscription à l'internat.";
            else if (affectationDate == null)
                message = "Date d'affectation incorrecte.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Insert in create mode, update by the stored id in edit mode. The .Value is reached
            // only after the null check above. Neither call takes the code shown in tbCode.
            var success = _boardingAffectation == null
                ? DbManager.InsertBoardingAffectation(boardingEnrollment.id, dormitory?.id, room?.id, bed?.id, type?.id, affectationDate.Value, ParseDate(mtbStartDate), ParseDate(mtbExpectedEndDate), ParseDate(mtbActualEndDate), status, active, notes)
                : DbManager.UpdateBoardingAffectation(_boardingAffectation.id, boardingEnrollment.id, dormitory?.id, room?.id, bed?.id, type?.id, affectationDate.Value, ParseDate(mtbStartDate), ParseDate(mtbExpectedEndDate), ParseDate(mtbActualEndDate), status, active, notes);

            // On failure nothing is reset here, so the entered values stay for another try.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                // Resetting after a save also clears _boardingAffectation, so the next validate
                // inserts instead of updating the same row again.
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Only the first selected row is used, and only if it is bound to a
            // BoardingAffectationDTO.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingAffectationDTO dto)
            {
                // Reloaded by id so the form shows the stored values.
                var affectation = DbManager.GetBoardingAffectation(dto.BoardingAffectation.id);
                // If the record is no longer found, the form is left unchanged and no message is
                // shown.
                if (affectation == null)
                    return;

                _boardingAffectation = affectation;
                OpenBoardingAffectation(affectation);
                return;
            }

            Helper.MsgBox("Veuillez choisir une affectation.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void OpenBoardingAffectation(BoardingAffectation affectation)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = affectation.code;
            LoadBoardingEnrollment(affectation.BoardingEnrollment);
            // A null reference falls back to the placeholder at index 0.
            cbType.SelectedItem = (object)affectation.BoardingAffectationType ?? cbType.Items[0];
            mtbAffectationDate.Text = affectation.affectationDate.ToString("dd/MM/yyyy");
            // Dormitory first, then room, then bed: each change reloads the next combo.
            cbDormitory.SelectedItem = (object)affectation.Dormitory ?? cbDormitory.Items[0];
            // Items[0] here is the placeholder of the room list rebuilt for the dormitory just
            // selected.
            cbDormitoryRoom.SelectedItem = (object)affectation.DormitoryRoom ?? cbDormitoryRoom.Items[0];
            cbBoardingBed.SelectedItem = (object)affectation.BoardingBed ?? cbBoardingBed.Items[0];
            // With no stored status, the first status row is selected.
            if (affectation.status != null)
                cbStatus.SelectedValue = affectation.Status;
            else
                cbStatus.SelectedIndex = 0;
            // Optional dates that are null leave the mask empty, which ParseDate reads back as
            // null.
            mtbStartDate.Text = affectation.startDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbExpectedEndDate.Text = affectation.expectedEndDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            mtbActualEndDate.Text = affectation.actualEndDate?.ToString("dd/MM/yyyy") ?? string.Empty;
            checkActive.Checked = affectation.active;
            tbNotes.Text = affectation.notes;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnNew1_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void btnNew2_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void AddNewItem()
        {
            InitForm();

            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            _boardingAffectation = null;

            // The enrollment combo holds only a placeholder until LoadBoardingEnrollment replaces
            // its list.
            cbBoardingEnrollment.DataSource = new List<BoardingEnrollment> { new BoardingEnrollment { IsNull = true } };
            cbType.SelectedIndex = 0;
            mtbAffectationDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            cbDormitory.SelectedIndex = 0;
            // The room and bed resets rely on those combos already holding at least their
            // placeholder; an empty combo throws on SelectedIndex 0.
            cbDormitoryRoom.SelectedIndex = 0;
            cbBoardingBed.SelectedIndex = 0;
            // New affectations default to the Assigned status and to active.
            cbStatus.SelectedValue = BoardingAffectationStatus.Assigned;
            mtbStartDate.Text = string.Empty;
            mtbExpectedEndDate.Text = string.Empty;
            mtbActualEndDate.Text = string.Empty;
            checkActive.Checked = true;
            tbNotes.Clear();

            // Asks the database for the next code on every reset, including after each save or
            // delete.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BoardingAffectation);
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting works only in edit mode; in create mode the click does nothing.
            if (_boardingAffectation == null)
                return;

            // Cancel is the default button. Because of the short circuit, the delete runs only on
            // Yes, and the success message only if the delete reports success.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer cette affectation ? Cette action est irréversible.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteBoardingAffectation(_boardingAffectation.id))
            {
                Helper.MsgBox("Affectation supprimée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnChooseBoardingEnrollment_Click(object sender, EventArgs e)
        {
            // Passes the current selection, which may be the placeholder, and this form as the
            // target of the callback.
            HelperUtility.OFH.OpenShowForm(() => new wfChooseBoardingEnrollment(AppUI.BoardingAffectation, this, cbBoardingEnrollment.SelectedItem as BoardingEnrollment));
        }

        /// <summary>
        /// Called back by wfChooseBoardingEnrollment with the chosen boarding enrollment.
        /// </summary>
        public void LoadBoardingEnrollment(BoardingEnrollment boardingEnrollment)
        {
            // The combo's list is replaced by a one-item list, so it only ever offers the
            // enrollment just chosen.
            cbBoardingEnrollment.DataSource = new List<BoardingEnrollment> { boardingEnrollment };
            cbBoardingEnrollment.SelectedItem = boardingEnrollment;
        }

        private void cbDormitory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the room list for the new dormitory with a placeholder first. Assigning
            // DataSource also resets the room selection.
            var rooms = DbManager.GetDormitoryRooms((cbDormitory.SelectedItem as Dormitory)?.id);
            rooms.Insert(0, new DormitoryRoom { IsNull = true });
            cbDormitoryRoom.DataSource = rooms;
        }

        private void cbDormitoryRoom_SelectedIndexChanged(object sender, EventArgs e)
        {
            var beds = new List<BoardingBed>();
            // Without a room, the bed list holds only the placeholder.
            if (cbDormitoryRoom.SelectedItem is DormitoryRoom room && room.id > 0)
                beds = DbManager.GetBoardingBeds(room.id);
            beds.Insert(0, new BoardingBed { IsNull = true });
            cbBoardingBed.DataSource = beds;
        }
    }
}
