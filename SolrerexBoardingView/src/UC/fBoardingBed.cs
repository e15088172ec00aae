/*
 * A window with two tabs for managing boarding beds: a data tab that lists beds filtered by
 * dormitory and room, and a form tab for editing one bed. The `_boardingBed` field holds the
 * shared state. While it is null, Validate inserts a new bed; once Detail has loaded a bed,
 * Validate updates it and Delete removes it. Dormitory combos start with an `IsNull` placeholder
 * at index 0, and changing a dormitory reloads the room combo below it. After each save or delete,
 * the grid is reloaded and `InitForm` resets the form to create mode.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    public partial class fBoardingBed : Form
    {
        /// <summary>
        /// The bed currently being edited: set by `ShowDetail` from a fresh database read and
        /// cleared by `InitForm`.
        /// </summary>
        private BoardingBed _boardingBed = null;

        public fBoardingBed()
        {
            InitializeComponent();

            // The grid keeps only the designer columns, bound by `DataPropertyName`; otherwise a
            // column would be added for every public property of the bound items.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fBoardingBed_Load(object sender, EventArgs e)
        {
            // Queues the loading on the UI message loop, so it runs after this Load handler has
            // returned.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                LoadDormitories();

                tbCode.Text = DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.BoardingBed);
            }));
        }

        private void LoadDormitories()
        {
            var dormitories = DbManager.GetDormitories();
            // Index 0 is the "none" entry that `InitForm` and `OpenDormitoryRoom` select with
            // `SelectedIndex = 0`. Each combo gets its own `ToList` copy, so the two combos do not
            // share one currency position.
            dormitories.Insert(0, new Dormitory { IsNull = true });
            cbDormitoryData.DataSource = dormitories.ToList();
            cbDormitory.DataSource = dormitories.ToList();
        }

        private void LoadDgvItems()
        {
            var ret = new List<BoardingBed>();

            var dormitory = cbDormitoryData.SelectedItem as Dormitory;
            var dormitoryRoom = cbDormitoryRoomData.SelectedItem as DormitoryRoom;

            // The placeholder is a real instance, so this test fails only when a combo has no
            // selection at all; with nothing selected, the grid is bound to an empty list.
            if (dormitory != null || dormitoryRoom != null)
                ret = DbManager.GetBoardingBeds(dormitoryRoom?.id, dormitory?.id);

            dgvItems.DataSource = ret;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var bedNo = tbBedNo.Text.Trim();
            var location = tbLocation.Text.Trim();
            var equipments = tbEquipments.Text.Trim();
            var description = tbDescription.Text.Trim();
            var notes = tbNotes.Text.Trim();
            var bedType = cbBedType.Text.Trim();
            var status = cbStatus.Text.Trim();

            // `Convert.ToInt32` rounds a decimal to the nearest even integer (2.5 gives 2, 3.5
            // gives 4). A value outside the int range throws, and the empty catch leaves capacity
            // at 0.
            int? capacity = 0;
            try
            {
                capacity = Convert.ToInt32(nudCapacity.Value);
            }
            catch
            {

            }

            DateTime? commissioningDate = null;
            // The '/' in the format stands for the current culture's date separator. An empty or
            // partly filled mask fails to parse and leaves the date null.
            if (DateTime.TryParseExact(mtbCommissionningDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var _date))
                commissioningDate = _date;
            
            var dormitoryRoom = cbDormitoryRoom.SelectedItem as DormitoryRoom;
            var isActive = checkActive.Checked;
            
            #region Check Data

            string message = null;

            // The bed number is the only field checked before saving.
            if (bedNo == string.Empty)
                message = "Numéro de lit incorrect.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            #endregion

            var success = false;
            // Null means create mode; otherwise the loaded bed's id selects the row to update.
            if (_boardingBed == null)
            {
                success = DbManager.InsertBoardingBed(
                    bedNo,
                    bedType,
                    capacity,
                    dormitoryRoom?.id,
                    status,
                    isActive,
                    commissioningDate,
                    equipments,
                    location,
                    description,
                    notes);
            }
            else
            {
                success = DbManager.UpdateBoardingBed(
                    _boardingBed.id,
                    bedNo,
                    bedType,
                    capacity,
                    dormitoryRoom?.id,
                    status,
                    isActive,
                    commissioningDate,
                    equipments,
                    location,
                    description,
                    notes);
            }

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                // Reloads the grid before `InitForm` clears `_boardingBed`, so the next Validate
                // inserts a new bed.
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetail();
        }
        private void ShowDetail()
        {
            if (dgvItems.SelectedRows.Count > 0)
            {
                if (dgvItems.SelectedRows[0].DataBoundItem is BoardingBed offense)
                {
                    // Re-reads the bed by id instead of using the grid row, so the form shows
                    // stored values; if no row comes back, nothing happens.
                    offense = DbManager.GetBoardingBed(offense.id);
                    if (offense == null)
                        return;

                    _boardingBed = offense;

                    OpenDormitoryRoom(offense);

                    return;
                }
            }

            Helper.MsgBox("Veuillez choisir un lit.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }
        private void OpenDormitoryRoom(BoardingBed bed)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = bed.code;
            tbBedNo.Text = bed.bedNo;
            tbLocation.Text = bed.location;
            tbEquipments.Text = bed.equipments;
            tbDescription.Text = bed.description;
            tbNotes.Text = bed.notes;

            cbBedType.Text = bed.bedType;
            cbStatus.Text = bed.status;
            // The dormitory must be set first, because its `SelectedIndexChanged` handler rebinds
            // the room combo. Setting `SelectedItem` takes effect only if the data source holds an
            // item equal to the given one.
            if (bed.DormitoryRoom?.Dormitory != null)
            {
                cbDormitory.SelectedItem = bed.DormitoryRoom?.Dormitory;
                cbDormitoryRoom.SelectedItem = bed.DormitoryRoom;
            }
            else
            {
                cbDormitory.SelectedIndex = 0;
                cbDormitoryRoom.SelectedIndex = 0;
            }

            // A null capacity shows as 0, and a null flag shows as unchecked.
            nudCapacity.Value = bed.capacity ?? 0;
            mtbCommissionningDate.Text = bed.commissioningDate?.ToString("dd/MM/yyyy") ?? string.Empty;

            checkActive.Checked = bed.isActive ?? false;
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
            _boardingBed = null;

            tbCode.Clear();
            tbBedNo.Clear();
            tbLocation.Clear();
            tbEquipments.Clear();
            tbDescription.Clear();
            tbNotes.Clear();

            cbBedType.Text = string.Empty;
            cbStatus.Text = string.Empty;

            // Selecting the placeholder reloads the room list through the dormitory handler, then
            // selects that list's placeholder. The inserted placeholders keep index 0 valid even
            // when the database returns no rows.
            cbDormitory.SelectedIndex = 0;
            cbDormitoryRoom.SelectedIndex = 0;

            nudCapacity.Value = 0;
            mtbCommissionningDate.Text = string.Empty;

            checkActive.Checked = true;

            // A fresh code is requested on each reset, so the read-only code box always shows the
            // next code for a new bed.
            tbCode.Text = DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.BoardingBed);
            this.ActiveControl = tbBedNo;
        }
        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete acts only on a bed loaded through Detail.
            if (_boardingBed == null)
                return;

            // Because of `&&`, the delete call runs only after a Yes answer; Cancel is the default
            // button. If the delete fails, the grid and the form stay as they were.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer ce lit ? Cette action est irréversible (et ne sera possible que si aucun enregistrement ne le référence).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteBoardingBed(_boardingBed.id))
            {
                Helper.MsgBox("Lit supprimé avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void cbDormitoryData_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDormitoryRoomsData();
        }
        private void LoadDormitoryRoomsData()
        {
            var ret = new List<DormitoryRoom>();

            var dormitory = cbDormitoryData.SelectedItem as Dormitory;
            // With no dormitory selected, the list holds only the placeholder and the database is
            // not queried.
            if (dormitory != null)
            {
                ret = DbManager.GetDormitoryRooms(dormitory.id);
            }

            ret.Insert(0, new DormitoryRoom { IsNull = true });
            cbDormitoryRoomData.DataSource = ret;
        }

        private void cbDormitory_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDormitoryRooms();
        }
        private void LoadDormitoryRooms()
        {
            // Unlike the data-tab variant, this queries even when no dormitory is selected,
            // passing a null id.
            var ret = DbManager.GetDormitoryRooms((cbDormitory.SelectedItem as Dormitory)?.id);
            ret.Insert(0, new DormitoryRoom { IsNull = true });
            cbDormitoryRoom.DataSource = ret;
        }
    }
}
