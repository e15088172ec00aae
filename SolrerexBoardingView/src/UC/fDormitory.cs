/*
 * Lists, creates, edits and deletes dormitory records through a grid tab and a form tab. Loading
 * fills four combos, each with a leading placeholder, binds the grid and then resets the form. The
 * _dormitory field is the shared state. btnDetail_Click sets it and InitForm clears it.
 * btnValidate_Click reads it to choose between insert and update, and btnDelete_Click reads it to
 * know what to remove. After a successful save or delete, the grid is reloaded and the form is
 * reset, which returns it to create mode with a fresh code.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Dormitories: list, create, update and delete (the layout of fBoardingBed).
    /// </summary>
    public partial class fDormitory : Form
    {
        /// <summary>
        /// Null means the form is creating a dormitory. Non-null means it is editing this one.
        /// </summary>
        private Dormitory _dormitory = null;

        public fDormitory()
        {
            InitializeComponent();

            // The grid shows only its predefined columns bound by DataPropertyName; with
            // auto-generation on, every public property of the bound entity would add a column.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fDormitory_Load(object sender, EventArgs e)
        {
            // Posting the work defers it until the Load handler has returned, so the queries run
            // on the UI thread after the form is set up.
            BeginInvoke(new MethodInvoker(() =>
            {
                // Index 0 of each combo is an IsNull placeholder, which InitForm selects.
                var buildings = DbManager.GetBoardingBuildings();
                buildings.Insert(0, new BoardingBuilding { IsNull = true });
                cbBuilding.DataSource = buildings;

                var types = DbManager.GetBoardingReferenceItems<DormitoryType>();
                types.Insert(0, new DormitoryType { IsNull = true });
                cbType.DataSource = types;

                var genders = DbManager.GetBoardingReferenceItems<BoardingGender>();
                genders.Insert(0, new BoardingGender { IsNull = true });
                cbGender.DataSource = genders;

                var statuses = DbManager.GetBoardingReferenceItems<DormitoryStatuse>();
                statuses.Insert(0, new DormitoryStatuse { IsNull = true });
                cbStatus.DataSource = statuses;

                // InitForm must follow the combo binding, because it sets SelectedIndex to 0,
                // which throws on an empty combo.
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // Each call re-queries and replaces the whole data source, so the current row
            // selection is not kept.
            dgvItems.DataSource = DbManager.GetDormitories();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var name = tbName.Text.Trim();
            var building = cbBuilding.SelectedItem as BoardingBuilding;
            var type = cbType.SelectedItem as DormitoryType;
            var gender = cbGender.SelectedItem as BoardingGender;
            var status = cbStatus.SelectedItem as DormitoryStatuse;
            // Every numeric field is always sent as a value, never null, so a control left at zero
            // stores 0.
            int? capacity = Convert.ToInt32(nudCapacity.Value);
            int? numberOfRooms = Convert.ToInt32(nudNumberOfRooms.Value);
            int? numberOfBeds = Convert.ToInt32(nudNumberOfBeds.Value);
            var location = tbLocation.Text.Trim();
            var isActive = checkActive.Checked;
            var equipments = tbEquipments.Text.Trim();
            var description = tbDescription.Text.Trim();
            var notes = tbNotes.Text.Trim();

            // Only the first failed rule is reported. Type, gender and status are optional and are
            // not checked here.
            string message = null;
            if (name == string.Empty)
                message = "Nom du dortoir incorrect.";
            // The placeholder (id 0) compares equal to null.
            else if (building == null)
                message = "Veuillez choisir un bâtiment.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // In create mode this inserts a record; otherwise it updates the record loaded by
            // btnDetail_Click. On failure no message is shown here and the form keeps its input.
            var success = _dormitory == null
                ? DbManager.InsertDormitory(name, building.id, type?.id, gender?.id, status?.id, capacity, numberOfRooms, numberOfBeds, location, isActive, equipments, description, notes)
                : DbManager.UpdateDormitory(_dormitory.id, name, building.id, type?.id, gender?.id, status?.id, capacity, numberOfRooms, numberOfBeds, location, isActive, equipments, description, notes);

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // Needs a selected row bound to a Dormitory; otherwise the error message below is
            // shown.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Dormitory dormitory)
            {
                // Reloaded by id so the form shows the stored values.
                dormitory = DbManager.GetDormitory(dormitory.id);
                // If the record is gone, this returns quietly and the form and _dormitory stay as
                // they were.
                if (dormitory == null)
                    return;

                // Setting this before filling the fields makes the next save update this record
                // instead of inserting one.
                _dormitory = dormitory;
                OpenDormitory(dormitory);
                return;
            }

            Helper.MsgBox("Veuillez choisir un dortoir.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void OpenDormitory(Dormitory dormitory)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = dormitory.code;
            tbName.Text = dormitory.name;
            // An unset link selects the placeholder at index 0.
            cbBuilding.SelectedItem = (object)dormitory.BoardingBuilding ?? cbBuilding.Items[0];
            cbType.SelectedItem = (object)dormitory.DormitoryType ?? cbType.Items[0];
            cbGender.SelectedItem = (object)dormitory.BoardingGender ?? cbGender.Items[0];
            cbStatus.SelectedItem = (object)dormitory.DormitoryStatuse ?? cbStatus.Items[0];
            // A null count shows as 0, and saving without changes then sends 0 for it.
            nudCapacity.Value = dormitory.capacity ?? 0;
            nudNumberOfRooms.Value = dormitory.numberOfRooms ?? 0;
            nudNumberOfBeds.Value = dormitory.numberOfBeds ?? 0;
            tbLocation.Text = dormitory.location;
            // A null flag shows unchecked.
            checkActive.Checked = dormitory.isActive ?? false;
            tbEquipments.Text = dormitory.equipments;
            tbDescription.Text = dormitory.description;
            tbNotes.Text = dormitory.notes;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnNew1_Click(object sender, EventArgs e)
        {
            // Both New buttons, one on each tab, share this path.
            AddNewItem();
        }

        private void btnNew2_Click(object sender, EventArgs e)
        {
            AddNewItem();
        }

        private void AddNewItem()
        {
            // Resetting first clears _dormitory, so the next save inserts.
            InitForm();

            tabControl.SelectedTab = tpForm;
        }

        private void InitForm()
        {
            _dormitory = null;

            tbName.Clear();
            cbBuilding.SelectedIndex = 0;
            cbType.SelectedIndex = 0;
            cbGender.SelectedIndex = 0;
            cbStatus.SelectedIndex = 0;
            nudCapacity.Value = 0;
            nudNumberOfRooms.Value = 0;
            nudNumberOfBeds.Value = 0;
            tbLocation.Clear();
            // New dormitories start as active.
            checkActive.Checked = true;
            tbEquipments.Clear();
            tbDescription.Clear();
            tbNotes.Clear();

            // btnValidate_Click never reads this box; it only displays the next code from the
            // database.
            tbCode.Text = DbManager.GetNextCode(DbTableName.Dormitory);
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Deleting applies only in edit mode; in create mode the button does nothing.
            if (_dormitory == null)
                return;

            // Cancel is the default button. Because && short-circuits, DeleteDormitory runs only
            // after Yes, and a false result leaves the form unchanged without a message.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer ce dortoir ? Cette action est irréversible (et ne sera possible que si aucun enregistrement ne le référence).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteDormitory(_dormitory.id))
            {
                Helper.MsgBox("Dortoir supprimé avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                // The reset drops the deleted record from _dormitory, so a later save cannot
                // update it.
                LoadDgvItems();
                InitForm();
            }
        }
    }
}
