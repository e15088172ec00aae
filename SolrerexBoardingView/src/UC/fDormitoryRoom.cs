/*
 * Manages dormitory rooms on one form with a list tab and an edit tab (tpForm). Loading binds the
 * dormitory, status and gender combos, each led by a placeholder, then fills the grid and resets
 * the edit tab. The _dormitoryRoom field is the mode switch shared by every handler: InitForm
 * clears it for creation, the detail button sets it from a row reloaded by id, and Valider inserts
 * or updates depending on it. After any successful save or delete, the grid is reloaded and the
 * form is reset.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Dormitory rooms: list filtered by dormitory, create, update and delete (the layout of
    /// fBoardingBed).
    /// </summary>
    public partial class fDormitoryRoom : Form
    {
        /// <summary>
        /// Null means the form is creating a room. Non-null means it is editing this one.
        /// </summary>
        private DormitoryRoom _dormitoryRoom = null;

        public fDormitoryRoom()
        {
            InitializeComponent();

            // Only the designer-defined columns are shown, not one column per property of the
            // bound entity.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fDormitoryRoom_Load(object sender, EventArgs e)
        {
            // Queues the loading on the UI thread to run after the Load handler returns, so the
            // combos and grid are filled once loading of the form is done.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Index 0 of each combo is an IsNull placeholder, which InitForm selects. Each
                // dormitory combo gets its own copy of the list.
                var dormitories = DbManager.GetDormitories();
                dormitories.Insert(0, new Dormitory { IsNull = true });
                // Separate lists keep the filter combo and the edit combo from sharing one
                // CurrencyManager in the form's BindingContext; with a shared one, selecting in
                // one would move the other.
                cbDormitoryData.DataSource = dormitories.ToList();
                cbDormitory.DataSource = dormitories.ToList();

                var statuses = DbManager.GetBoardingReferenceItems<DormitoryRoomStatuse>();
                statuses.Insert(0, new DormitoryRoomStatuse { IsNull = true });
                cbStatus.DataSource = statuses;

                var genders = DbManager.GetBoardingReferenceItems<BoardingGender>();
                genders.Insert(0, new BoardingGender { IsNull = true });
                cbGender.DataSource = genders;

                LoadDgvItems();
                // InitForm has to follow the bindings above, because it selects index 0 of each
                // combo, and that index only exists once the data sources are set.
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // Passes the selected dormitory's id, or null when the combo has no selection; with
            // the placeholder selected, the placeholder's own id is passed.
            dgvItems.DataSource = DbManager.GetDormitoryRooms((cbDormitoryData.SelectedItem as Dormitory)?.id);
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var roomNo = tbRoomNo.Text.Trim();
            var name = tbName.Text.Trim();
            var dormitory = cbDormitory.SelectedItem as Dormitory;
            var status = cbStatus.SelectedItem as DormitoryRoomStatuse;
            var gender = cbGender.SelectedItem as BoardingGender;
            // Always non-null here; Convert.ToInt32 rounds a decimal half to even, so 2.5 gives 2
            // and 3.5 gives 4.
            int? capacity = Convert.ToInt32(nudCapacity.Value);
            int? numberOfBeds = Convert.ToInt32(nudNumberOfBeds.Value);
            var floor = tbFloor.Text.Trim();
            var roomType = tbRoomType.Text.Trim();
            var isAvailable = checkAvailable.Checked;
            var equipments = tbEquipments.Text.Trim();
            var description = tbDescription.Text.Trim();
            var notes = tbNotes.Text.Trim();

            string message = null;
            // Rules are checked in order and only the first failure is reported; whitespace-only
            // input such as "   " trims to empty and fails here.
            if (roomNo == string.Empty)
                message = "Numéro de chambre incorrect.";
            // The placeholder (id 0) compares equal to null.
            else if (dormitory == null)
                message = "Veuillez choisir un dortoir.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // A false result shows nothing here and keeps the entered values on screen, so the
            // user can retry.
            var success = _dormitoryRoom == null
                ? DbManager.InsertDormitoryRoom(roomNo, name, dormitory.id, status?.id, gender?.id, capacity, numberOfBeds, floor, roomType, isAvailable, equipments, description, notes)
                : DbManager.UpdateDormitoryRoom(_dormitoryRoom.id, roomNo, name, dormitory.id, status?.id, gender?.id, capacity, numberOfBeds, floor, roomType, isAvailable, equipments, description, notes);

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                // InitForm drops the edited room, so the next Valider click creates a new room
                // rather than updating the same one again.
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is DormitoryRoom room)
            {
                // Reloaded by id so the form shows the stored values.
                room = DbManager.GetDormitoryRoom(room.id);
                // A null result leaves both the form and _dormitoryRoom unchanged, with no
                // message.
                if (room == null)
                    return;

                // Setting the field before filling the controls turns Valider into an update and
                // enables Delete.
                _dormitoryRoom = room;
                OpenDormitoryRoom(room);
                return;
            }

            Helper.MsgBox("Veuillez choisir une chambre.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void OpenDormitoryRoom(DormitoryRoom room)
        {
            tabControl.SelectedTab = tpForm;

            // In edit mode, the stored code replaces the next-code preview that InitForm shows.
            tbCode.Text = room.code;
            tbRoomNo.Text = room.roomNo;
            tbName.Text = room.name;
            // An unset link selects the placeholder at index 0.
            cbDormitory.SelectedItem = (object)room.Dormitory ?? cbDormitory.Items[0];
            cbStatus.SelectedItem = (object)room.DormitoryRoomStatuse ?? cbStatus.Items[0];
            cbGender.SelectedItem = (object)room.BoardingGender ?? cbGender.Items[0];
            // Null numeric and boolean fields show as 0 and unchecked; a new room, by contrast,
            // starts as available.
            nudCapacity.Value = room.capacity ?? 0;
            nudNumberOfBeds.Value = room.numberOfBeds ?? 0;
            tbFloor.Text = room.floor;
            tbRoomType.Text = room.roomType;
            checkAvailable.Checked = room.isAvailable ?? false;
            tbEquipments.Text = room.equipments;
            tbDescription.Text = room.description;
            tbNotes.Text = room.notes;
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
            // With the field cleared, Valider inserts and btnDelete_Click returns immediately.
            _dormitoryRoom = null;

            tbRoomNo.Clear();
            tbName.Clear();
            cbDormitory.SelectedIndex = 0;
            cbStatus.SelectedIndex = 0;
            cbGender.SelectedIndex = 0;
            nudCapacity.Value = 0;
            nudNumberOfBeds.Value = 0;
            tbFloor.Clear();
            tbRoomType.Clear();
            checkAvailable.Checked = true;
            tbEquipments.Clear();
            tbDescription.Clear();
            tbNotes.Clear();

            // The code is only displayed; InsertDormitoryRoom receives no code argument.
            tbCode.Text = DbManager.GetNextCode(DbTableName.DormitoryRoom);
            ActiveControl = tbRoomNo;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete works only in edit mode, that is, after btnDetail_Click has loaded a room.
            if (_dormitoryRoom == null)
                return;

            // The && short-circuits, so DeleteDormitoryRoom runs only on Yes. The default button
            // is Cancel, so pressing Enter cancels. A false delete result shows nothing here and
            // leaves the room loaded.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer cette chambre ? Cette action est irréversible (et ne sera possible que si aucun enregistrement ne la référence).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteDormitoryRoom(_dormitoryRoom.id))
            {
                Helper.MsgBox("Chambre supprimée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }
    }
}
