/*
 * A Windows Forms window with two tabs: a read-only grid of boarding enrollments filtered by
 * school year and search text, and an edit form for a single enrollment. Détail reloads the
 * selected row by id and fills the form. Valider inserts or updates, reloads the grid and resets
 * the form. The _boardingEnrollment field is the shared state that decides create versus edit and
 * gates deletion. The dormitory, room and bed combos cascade: a change in either of the first two
 * rebuilds the next list, and each list starts with a placeholder item.
 */
using Shared.Common;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Boarding enrollments (souscriptions): list filtered by school year and search text, create,
    /// update and delete (the layout of fBoardingBed). The school enrollment is picked with
    /// wfChooseEnrollment, which hands it back through LoadEnrollment.
    /// </summary>
    public partial class fBoardingEnrollment : Form
    {
        /// <summary>
        /// Set only by the student constructor; when null, GetSchoolYears receives a null studentId
        /// and the search box starts empty.
        /// </summary>
        private readonly Student _student;

        /// <summary>
        /// Null means the form is creating an enrollment. Non-null means it is editing this one.
        /// </summary>
        private BoardingEnrollment _boardingEnrollment = null;

        /// <summary>
        /// The student constructor chains here, so InitializeComponent and the status binding run
        /// in both cases.
        /// </summary>
        public fBoardingEnrollment()
        {
            InitializeComponent();

            // Without this, binding a list would add a column for each public property next to the
            // eight designer columns bound through DataPropertyName.
            dgvItems.AutoGenerateColumns = false;

            // Bound once here; InitForm and OpenBoardingEnrollment later select by value, so the
            // table's value column must compare equal to BoardingEnrollmentStatus values.
            cbStatus.DataSource = DtSource.BoardingEnrollmentStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        /// <summary>
        /// With a student given, the school years are the student's and the list is loaded once,
        /// filtered by the registration number.
        /// </summary>
        public fBoardingEnrollment(Student student) : this()
        {
            _student = student;
        }

        private void fBoardingEnrollment_Load(object sender, EventArgs e)
        {
            // Posts the loading to the message queue, so it runs after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                var schoolYears = DbManager.GetSchoolYears(studentId: _student?.id);
                // The placeholder at index 0 lets the user list without a school year;
                // LoadDgvItems then passes its id.
                schoolYears.Insert(0, new SchoolYear { IsNull = true });
                cbSchoolYearData.DataSource = schoolYears;
                cbSchoolYearData.SelectedItem = DbManager.GetCurrentSchoolYear();

                var dormitories = DbManager.GetDormitories();
                dormitories.Insert(0, new Dormitory { IsNull = true });
                // Binding the dormitories raises SelectedIndexChanged, which fills the room combo,
                // which in turn fills the bed combo.
                cbDormitory.DataSource = dormitories;

                // Must follow the dormitory binding, because InitForm sets index 0 in all three
                // cascaded combos and needs their lists filled.
                InitForm();

                if (_student != null)
                    tbSearchTermData.Text = _student.registrationNumber;
                LoadDgvItems();
            }));
        }

        /// <summary>
        /// Reads both filters at call time and trims the text, so "  A12 " searches for "A12";
        /// replacing the DataSource drops the current selection.
        /// </summary>
        private void LoadDgvItems()
        {
            var schoolYear = cbSchoolYearData.SelectedItem as SchoolYear;
            dgvItems.DataSource = DbManager.GetBoardingEnrollments(schoolYear?.id ?? 0, tbSearchTermData.Text.Trim());
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Dormitory, room and bed are not checked; whatever is selected, placeholder included,
            // is passed on by id.
            var enrollment = cbEnrollment.SelectedItem as Enrollment;
            // The as-cast yields null when the selected value is not a BoardingEnrollmentStatus,
            // for example with no selection, which triggers the status message.
            var status = cbStatus.SelectedValue as BoardingEnrollmentStatus?;
            var dormitory = cbDormitory.SelectedItem as Dormitory;
            var room = cbDormitoryRoom.SelectedItem as DormitoryRoom;
            var bed = cbBoardingBed.SelectedItem as BoardingBed;
            var active = checkActive.Checked;
            var comments = tbComments.Text.Trim();

            // The placeholder (id 0) compares equal to null.
            string message = null;
            // Checks stop at the first failure, in the order enrollment, date, status, so only one
            // message shows; an impossible day such as the 31st of February fails TryParseExact.
            if (enrollment == null)
                message = "Veuillez choisir une inscription.";
            else if (!DateTime.TryParseExact(mtbEnrollmentDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var enrollmentDate))
                message = "Date de souscription incorrecte.";
            else if (status == null)
                message = "Veuillez choisir un statut.";
            else
            {
                // The text in tbCode is passed to neither call; it is only displayed.
                var success = _boardingEnrollment == null
                    ? DbManager.InsertBoardingEnrollment(enrollment.id, enrollmentDate, dormitory?.id, room?.id, bed?.id, status, active, comments)
                    : DbManager.UpdateBoardingEnrollment(_boardingEnrollment.id, enrollment.id, enrollmentDate, dormitory?.id, room?.id, bed?.id, status, active, comments);

                // On failure this handler shows nothing and leaves the form input as it is.
                if (success)
                {
                    Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    // Clears _boardingEnrollment, so the next Valider creates a new record instead
                    // of updating this one again.
                    InitForm();
                }
                // Skips the error box, which runs only when one of the checks set message.
                return;
            }

            Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingEnrollment boardingEnrollment)
            {
                // Reloaded by id so the form shows the stored values.
                boardingEnrollment = DbManager.GetBoardingEnrollment(boardingEnrollment.id);
                // If the record no longer exists, the handler returns without a message and the
                // form is unchanged.
                if (boardingEnrollment == null)
                    return;

                // Set before filling, so that Valider updates this id and Supprimer can delete it.
                _boardingEnrollment = boardingEnrollment;
                OpenBoardingEnrollment(boardingEnrollment);
                return;
            }

            Helper.MsgBox("Veuillez choisir une souscription.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Does not set _boardingEnrollment itself; callers must do that first.
        /// </summary>
        private void OpenBoardingEnrollment(BoardingEnrollment boardingEnrollment)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = boardingEnrollment.code;
            // Replaces the enrollment list with this single item.
            LoadEnrollment(boardingEnrollment.Enrollment);
            mtbEnrollmentDate.Text = boardingEnrollment.enrollmentDate.ToString("dd/MM/yyyy");
            // When status is null, the first row of the status table is selected instead.
            if (boardingEnrollment.status != null)
                cbStatus.SelectedValue = boardingEnrollment.Status;
            else
                cbStatus.SelectedIndex = 0;
            // Dormitory first, then room, then bed: each change reloads the next combo.
            cbDormitory.SelectedItem = (object)boardingEnrollment.Dormitory ?? cbDormitory.Items[0];
            // Items[0] is the placeholder that the cascade handlers insert first.
            cbDormitoryRoom.SelectedItem = (object)boardingEnrollment.DormitoryRoom ?? cbDormitoryRoom.Items[0];
            cbBoardingBed.SelectedItem = (object)boardingEnrollment.BoardingBed ?? cbBoardingBed.Items[0];
            // A null active flag shows as unchecked.
            checkActive.Checked = boardingEnrollment.active ?? false;
            tbComments.Text = boardingEnrollment.comments;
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

        /// <summary>
        /// Shared by both Nouveau buttons: resets to create mode, then shows the form tab.
        /// </summary>
        private void AddNewItem()
        {
            InitForm();

            tabControl.SelectedTab = tpForm;
        }

        /// <summary>
        /// Switches to create mode. The enrollment list holds only the placeholder, so Valider
        /// fails until an enrollment is chosen with the "..." button.
        /// </summary>
        private void InitForm()
        {
            _boardingEnrollment = null;

            cbEnrollment.DataSource = new List<Enrollment> { new Enrollment { IsNull = true } };
            mtbEnrollmentDate.Text = DateTime.Today.ToString("dd/MM/yyyy");
            cbStatus.SelectedValue = BoardingEnrollmentStatus.Pending;
            // Index 0 on the dormitory rebuilds the room list if the index changed; index 0 on the
            // room then rebuilds the beds.
            cbDormitory.SelectedIndex = 0;
            cbDormitoryRoom.SelectedIndex = 0;
            cbBoardingBed.SelectedIndex = 0;
            checkActive.Checked = true;
            tbComments.Clear();

            // A fresh code is fetched on every reset, so each call queries the database.
            tbCode.Text = DbManager.GetNextCode(DbTableName.BoardingEnrollment);
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // In create mode there is nothing to delete and the button does nothing.
            if (_boardingEnrollment == null)
                return;

            // Button3 (Cancel) is the default; && runs DeleteBoardingEnrollment only after Yes,
            // and a failed delete leaves the form and grid unchanged.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer cette souscription ? Cette action est irréversible (et ne sera possible que si aucun paiement ni aucune affectation ne la référence).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteBoardingEnrollment(_boardingEnrollment.id))
            {
                Helper.MsgBox("Souscription supprimée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        /// <summary>
        /// The main form must implement IMyFormHandler, or the cast throws InvalidCastException.
        /// </summary>
        private void btnChooseEnrollment_Click(object sender, EventArgs e)
        {
            ((IMyFormHandler)Session.MainForm).OpenChooseEnrollment(AppUI.fBoardingEnrollment, this, cbEnrollment.SelectedItem as Enrollment, DbManager.GetCurrentSchoolYear());
        }

        /// <summary>
        /// Called back by wfChooseEnrollment with the chosen school enrollment.
        /// </summary>
        public void LoadEnrollment(Enrollment enrollment)
        {
            // A new one-item list replaces the old one, so the combo offers only the chosen
            // enrollment.
            cbEnrollment.DataSource = new List<Enrollment> { enrollment };
            cbEnrollment.SelectedItem = enrollment;
        }

        private void cbDormitory_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Binding the new room list raises the room combo's SelectedIndexChanged, which
            // rebuilds the bed list.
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
