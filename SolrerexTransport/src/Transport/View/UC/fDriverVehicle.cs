/*
 * Lists driver-to-vehicle assignments in one grid and opens forms to view, add, change or delete
 * them. The grid is filled after Load returns. The driver column has no bound property, so it is
 * filled cell by cell from the Employee navigation. Every action except Add goes through
 * SelectedItem, which warns and yields null when no row is selected. Add, Update and Delete open
 * as dialogs handed LoadDgvItems, while Ouvrir uses the non-dialog helper without it.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Update;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Drivers' assignments to vehicles; opens, adds, changes (ufDriverVehicle) and deletes
    /// (dfDriverVehicle) them.
    /// </summary>
    public class fDriverVehicle : Form
    {
        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewCheckBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private Button btnOpen;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnRefresh;
        private Button btnDelete;

        public fDriverVehicle()
        {
            InitializeComponent();
            // Only the designer's columns are shown; Column2 has no DataPropertyName, so it stays
            // empty unless CellFormatting sets its value.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fDriverVehicle_Load(object sender, EventArgs e)
        {
            // Queued on the message loop so that the read happens after Load returns.
            BeginInvoke(new MethodInvoker(LoadDgvItems));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetDriverVehicles();
        }

        /// <summary>
        /// Runs for every formatted cell but rewrites only Column2 of data rows, since RowIndex
        /// &gt;= 0 excludes the header. A missing Employee gives a blank cell rather than an
        /// exception.
        /// </summary>
        private void dgvItems_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // The driver's name is read through the Employee navigation.
            if (e.ColumnIndex == Column2.Index && e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is DriverVehicle driverVehicle)
                e.Value = driverVehicle.Employee?.FullName;
        }

        /// <summary>
        /// Returns the bound DriverVehicle of the single selected row. When no row is selected, it
        /// shows the given message and returns null, which every caller checks before opening a
        /// form.
        /// </summary>
        private DriverVehicle SelectedItem(string message)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is DriverVehicle driverVehicle)
                return driverVehicle;
            Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            return null;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var driverVehicle = SelectedItem("Veuillez choisir une affectation.");
            // Passes true where Update passes false for the same item, and uses OpenShowForm with
            // no reload delegate, unlike the dialog actions.
            if (driverVehicle != null)
                HelperUtility.OFH.OpenShowForm(() => new ufDriverVehicle(driverVehicle, true));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A null item is passed when creating a new assignment.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new ufDriverVehicle(null, false));
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var driverVehicle = SelectedItem("Veuillez choisir une affectation à modifier.");
            if (driverVehicle != null)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new ufDriverVehicle(driverVehicle, false));
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            var driverVehicle = SelectedItem("Veuillez choisir une affectation à supprimer.");
            if (driverVehicle != null)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new dfDriverVehicle(driverVehicle));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewCheckBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.btnOpen = new Button();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnRefresh = new Button();
            this.btnDelete = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Conducteur - Véhicule";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(12, 40);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(616, 317);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgvItems_CellFormatting);
            // 
            // columns
            // 
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column2.HeaderText = "Conducteur";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "VehicleRegistNo";
            this.Column3.HeaderText = "No Plaque";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "VehicleNo";
            this.Column4.HeaderText = "No Véhicule";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "driverRole";
            this.Column5.HeaderText = "Rôle";
            this.Column5.Name = "Column5";
            this.Column6.DataPropertyName = "isMainDriver";
            this.Column6.HeaderText = "Principal";
            this.Column6.Name = "Column6";
            this.Column7.DataPropertyName = "StatusStr";
            this.Column7.HeaderText = "Statut";
            this.Column7.Name = "Column7";
            // 
            // buttons
            // 
            this.btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpen.Location = new Point(640, 40);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(640, 69);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Text = "Ajouter";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpdate.Location = new Point(640, 98);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(75, 23);
            this.btnUpdate.Text = "Modifier";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(640, 127);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Location = new Point(640, 170);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // fDriverVehicle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(727, 369);
            this.Controls.AddRange(new Control[] { this.lHead, this.dgvItems, this.btnOpen, this.btnAdd, this.btnUpdate, this.btnRefresh, this.btnDelete });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fDriverVehicle";
            this.ShowIcon = false;
            this.Text = "Conducteur - Véhicule :: Transport";
            this.Load += new EventHandler(this.fDriverVehicle_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
