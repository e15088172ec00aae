/*
 * Manages boarding buildings in a two-tab window: a read-only grid lists them, and a form tab
 * creates or edits one. The _boardingBuilding field decides whether Validate inserts or updates.
 * InitForm clears that field and fetches the next code, while Detail reloads the selected row by
 * id and fills the form from it. After a successful save or delete, the grid is reloaded and the
 * form is reset, so the form always returns to create mode.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.UC
{
    /// <summary>
    /// Boarding buildings: list, create, update and delete (the layout of fBoardingBed).
    /// </summary>
    public partial class fBoardingBuilding : Form
    {
        /// <summary>
        /// Null means the form is creating a building. Non-null means it is editing this one.
        /// </summary>
        private BoardingBuilding _boardingBuilding = null;

        public fBoardingBuilding()
        {
            InitializeComponent();

            // Without this, the grid would add a column for every property of the bound items
            // instead of only the six designer columns matched by DataPropertyName.
            dgvItems.AutoGenerateColumns = false;

            // InitForm and OpenBoardingBuilding select index 0, so this table must hold at least
            // one row.
            cbBuildingClass.DataSource = DtSource.BoardingBuildingClassDt;
            cbBuildingClass.DisplayMember = "display";
            cbBuildingClass.ValueMember = "value";
        }

        private void fBoardingBuilding_Load(object sender, EventArgs e)
        {
            // Queued with BeginInvoke, so the grid load and form reset run only after the Load
            // handler has returned.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBoardingBuildings();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var name = tbName.Text.Trim();
            var location = tbLocation.Text.Trim();
            var buildingType = tbBuildingType.Text.Trim();
            var maintenanceStatus = cbStatus.Text.Trim();
            var description = tbDescription.Text.Trim();
            // Both counts are never null here; an untouched control sends 0.
            int? capacity = Convert.ToInt32(nudCapacity.Value);
            int? numberOfDormitories = Convert.ToInt32(nudNumberOfDormitories.Value);
            // The "---" row holds DBNull, so no class is stored for it.
            var buildingClass = cbBuildingClass.SelectedValue is BoardingBuildingClass bc ? bc.FormatItem(true) : null;

            DateTime? commissioningDate = null;
            // Only text that parses exactly as dd/MM/yyyy is kept. A partly typed or impossible
            // date silently leaves commissioningDate null, with no message.
            if (DateTime.TryParseExact(mtbCommissioningDate.Text, "dd/MM/yyyy", System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.None, out var date))
                commissioningDate = date;

            // The name is the only field checked; every other field may be empty.
            if (name == string.Empty)
            {
                Helper.MsgBox("Nom du bâtiment incorrect.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // The text in tbCode is not passed to the insert; it only shows the value from
            // GetNextCode.
            var success = _boardingBuilding == null
                ? DbManager.InsertBoardingBuilding(name, location, capacity, numberOfDormitories, buildingType, buildingClass, maintenanceStatus, commissioningDate, description)
                : DbManager.UpdateBoardingBuilding(_boardingBuilding.id, name, location, capacity, numberOfDormitories, buildingType, buildingClass, maintenanceStatus, commissioningDate, description);

            // On failure nothing is shown here, and the form keeps the typed values.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // The cast succeeds only because the grid is bound to the BoardingBuilding items
            // returned by GetBoardingBuildings.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BoardingBuilding building)
            {
                // Reloaded by id so the form shows the stored values.
                building = DbManager.GetBoardingBuilding(building.id);
                // If the row no longer exists in storage, the form and the edit state stay as they
                // were.
                if (building == null)
                    return;

                _boardingBuilding = building;
                OpenBoardingBuilding(building);
                return;
            }

            Helper.MsgBox("Veuillez choisir un bâtiment.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private void OpenBoardingBuilding(BoardingBuilding building)
        {
            tabControl.SelectedTab = tpForm;

            tbCode.Text = building.code;
            tbName.Text = building.name;
            tbLocation.Text = building.location;
            tbBuildingType.Text = building.buildingType;
            cbStatus.Text = building.maintenanceStatus;
            tbDescription.Text = building.description;
            // A null count shows as 0, so saving without changes stores 0 rather than null.
            nudCapacity.Value = building.capacity ?? 0;
            nudNumberOfDormitories.Value = building.numberOfDormitories ?? 0;
            mtbCommissioningDate.Text = building.commissioningDate?.ToString("dd/MM/yyyy") ?? string.Empty;

            if (building.BuildingClass is BoardingBuildingClass buildingClass)
                cbBuildingClass.SelectedValue = buildingClass;
            else
                cbBuildingClass.SelectedIndex = 0;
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
            // Clearing this first makes the next Validate an insert.
            _boardingBuilding = null;

            tbName.Clear();
            tbLocation.Clear();
            tbBuildingType.Clear();
            tbDescription.Clear();
            cbStatus.Text = string.Empty;
            cbBuildingClass.SelectedIndex = 0;
            nudCapacity.Value = 0;
            nudNumberOfDormitories.Value = 0;
            mtbCommissioningDate.Text = string.Empty;

            tbCode.Text = DbManager.GetNextCode(DbTableName.BoardingBuilding);
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Delete acts only on a building opened through Detail; in create mode the button does
            // nothing.
            if (_boardingBuilding == null)
                return;

            // The && short-circuits, so the delete runs only after a Yes answer; Cancel is the
            // default button.
            if (DialogResult.Yes == Helper.MsgBox("Supprimer ce bâtiment ? Cette action est irréversible (et ne sera possible que si aucun dortoir n'y est rattaché).", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) &&
                DbManager.DeleteBoardingBuilding(_boardingBuilding.id))
            {
                Helper.MsgBox("Bâtiment supprimé avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                LoadDgvItems();
                InitForm();
            }
        }
    }
}
