/*
 * Shows vehicles from DbManager in a grid and sends the side buttons to add, open, edit and delete
 * actions. Every grid load goes through LoadDgvVehicles, which reads the check box and search box
 * at call time and sets a new list as the grid's data source. Open, edit and delete each take the
 * Vehicle bound to the one selected row, fetch it again by id and pass it to a form. Add, edit and
 * delete also pass LoadDgvVehicles to OpenShowDialogForm as the reload callback.
 * InitializeComponent must run before the constructor touches the grid and before Load fires.
 */
namespace Solrerex.Transport.View.UC
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity;
    using System.Drawing;
    using System.Windows.Forms;
    using ComponentFactory.Krypton.Toolkit;
    using Solrerex.Transport.View.Delete;
    using Solrerex.Transport.View.Detail;
    using Solrerex.Transport.View.Update;
    using Shared.Common.Utility;
    using Shared.DataAccess.Entity;
    using Shared.DataAccess.Manager;
    using Siticone.UI.WinForms;

    /// <summary>
    /// Gestion des véhicules
    /// </summary>
    public class fVehicle : Form
    {
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null here and Dispose
        /// skips it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private Label lHead;
        private DataGridView dgvVehicles;
        private CheckBox checkInActivity;
        private SiticoneVSeparator siticoneVSeparator1;
        private SiticoneSeparator siticoneSeparator1;
        private Button btnDelete;
        private Button button4;
        private Button button3;
        private Button btnOpen;
        private Button btnRefresh;
        private TextBox tbSearchTerm;
        private Label label16;
        private Button btnLoadData;
        /// <summary>
        /// The nine columns are bound by DataPropertyName to Vehicle members. Column9 is third in
        /// the grid's column order, despite its name.
        /// </summary>
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column9;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        /// <summary>
        /// Bound to dateOfService and shown in short date format.
        /// </summary>
        private KryptonDataGridViewDateTimePickerColumn Column6;
        /// <summary>
        /// Bound to capacity, with the value aligned right.
        /// </summary>
        private KryptonDataGridViewNumericUpDownColumn Column7;
        /// <summary>
        /// Bound to active. Its cell style shows a null value as unchecked.
        /// </summary>
        private KryptonDataGridViewCheckBoxColumn Column8;

        public fVehicle()
        {
            // The grid and its columns are only created inside InitializeComponent, so this call
            // must come first.
            this.InitializeComponent();
            // The grid's columns are declared with DataPropertyName, so auto-generation stays off;
            // otherwise binding a List<Vehicle> would also add a column for every other public
            // property.
            this.dgvVehicles.AutoGenerateColumns = false;
        }

        private void fVehicle_Load(object sender, EventArgs e)
        {
            // Posting the load with BeginInvoke runs it only after the Load handler has returned,
            // so the query does not hold up the form's first display.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                this.LoadDgvVehicles();
            }));
        }

        private void LoadDgvVehicles()
        {
            // This null is always overwritten by the query result on the next lines.
            List<Vehicle> vehicles = null;
            // The check box starts checked, so the first load lists only vehicles in service. The
            // search term is trimmed and passed even when empty.
            var onlyInActvitiy = this.checkInActivity.Checked;
            var searchTerm = this.tbSearchTerm.Text.Trim();
            // The first two arguments are passed as null. The filter comes only from the check box
            // and the search term.
            vehicles = DbManager.GetVehicles(null, null, onlyInActvitiy, searchTerm);
            // A List<T> raises no change notifications, so the grid only shows new data when a
            // fresh list is assigned here. Reassigning also resets the current selection.
            this.dgvVehicles.DataSource = vehicles;
        }

        /// <summary>
        /// Ajoute un item
        /// </summary>
        private void AddItem()
        {
            // Add builds ufVehicle with no argument. Edit uses the same form type but passes the
            // fetched vehicle.
            HelperUtility.OFH.OpenShowDialogForm(this, this.LoadDgvVehicles, () => new ufVehicle());
        }
        /// <summary>
        /// Refreshes the items.
        /// </summary>
        private void RefreshItems()
        {
            this.LoadDgvVehicles();
        }

        /// <summary>
        /// Deletes the item.
        /// </summary>
        private void DeleteItem()
        {
            // MultiSelect is off and selection is by full row, so at most one row is selected and
            // index 0 is it.
            if (this.dgvVehicles.SelectedRows.Count > 0)
            {
                // The pattern test also fails when DataBoundItem is null, so that case falls
                // through to the message below.
                if (this.dgvVehicles.SelectedRows[0].DataBoundItem is Vehicle vehicle)
                {
                    // The vehicle is fetched again by id so that the form gets current data rather
                    // than the row instance, which may be stale. If the lookup yields null,
                    // nothing opens, no message is shown and the stale row stays in the grid.
                    vehicle = DbManager.GetVehicle(vehicle.id);
                    if (vehicle == null)
                    {
                        return;
                    }
                    // No row is removed here. The freshly fetched vehicle is handed to dfVehicle,
                    // and the grid reload is left to the callback.
                    HelperUtility.OFH.OpenShowDialogForm(this, this.LoadDgvVehicles, () => new dfVehicle(vehicle));
                    return;
                }
            }

            // This is reached when no row is selected or the row is not bound to a Vehicle.
            Helper.MsgBox("Veuillez choisir un véhicule à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Modifie un item
        /// </summary>
        private void UpdateItem()
        {
            // Uses the same selection rule as DeleteItem: with MultiSelect off and full-row
            // selection, index 0 is the only selected row.
            if (this.dgvVehicles.SelectedRows.Count > 0)
            {
                if (this.dgvVehicles.SelectedRows[0].DataBoundItem is Vehicle vehicle)
                {
                    // Fetches the vehicle again so the edit form starts from stored values. If the
                    // fetch returns null, the method returns without any message.
                    vehicle = DbManager.GetVehicle(vehicle.id);
                    if (vehicle == null)
                    {
                        return;
                    }
                    HelperUtility.OFH.OpenShowDialogForm(this, this.LoadDgvVehicles, () => new ufVehicle(vehicle));
                    return;
                }
            }

            // Shown when no row is selected or the selected row holds no Vehicle.
            Helper.MsgBox("Veuillez choisir un véhicule à modifier.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Affiche les détails d'un item
        /// </summary>
        private void ShowItem()
        {
            if (this.dgvVehicles.SelectedRows.Count > 0)
            {
                if (this.dgvVehicles.SelectedRows[0].DataBoundItem is Vehicle vehicle)
                {
                    // Fetches again as edit and delete do. A null result silently opens nothing.
                    vehicle = DbManager.GetVehicle(vehicle.id);
                    if (vehicle == null)
                    {
                        return;
                    }
                    // Unlike add, edit and delete, this opens without the grid reload callback.
                    HelperUtility.OFH.OpenShowForm(() => new vfVehicle(vehicle));
                    return;
                }
            }

            // Reached only when no Vehicle row is selected.
            Helper.MsgBox("Veuillez choisir un véhicule.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Click sur le bouton actualiser
        /// </summary>
        /// <param name="sender">Objet appelant</param>
        /// <param name="e">Argument de l'évènement</param>
        private void pbActualiser_Click(object sender, EventArgs e)
        {
            // Actualiser and Charger end in the same LoadDgvVehicles call. Both re-read the check
            // box and search text.
            this.RefreshItems();
        }

        /// <summary>
        /// Click sur le bouton détails
        /// </summary>
        /// <param name="sender">Objet appelant</param>
        /// <param name="e">Argument de l'évènement</param>
        private void pbDetails_Click(object sender, EventArgs e)
        {
            this.ShowItem();
        }

        /// <summary>
        /// Click sur le bouton modifié
        /// </summary>
        /// <param name="sender">Objet appelant</param>
        /// <param name="e">Argument de l'évènement</param>
        private void pbUpdate_Click(object sender, EventArgs e)
        {
            this.UpdateItem();
        }

        /// <summary>
        /// Clicks the add button.
        /// </summary>
        /// <param name="sender">The sender that raised the event.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void pbAdd_Click(object sender, EventArgs e)
        {
            this.AddItem();
        }

        /// <summary>
        /// Click sur le bouton supprimé
        /// </summary>
        /// <param name="sender">Objet appelant</param>
        /// <param name="e">Argument de l'évènement</param>
        private void pbDelete_Click(object sender, EventArgs e)
        {
            this.DeleteItem();
        }

        /// <summary>
        /// Only the check box reloads on change. Text typed in the search box takes effect on the
        /// next reload from Charger, Actualiser or a closed dialog.
        /// </summary>
        private void checkInActivity_CheckedChanged(object sender, EventArgs e)
        {
            // InitializeComponent sets Checked to true before it attaches this handler. So the
            // initial state triggers no load, and the first load comes from fVehicle_Load.
            this.LoadDgvVehicles();
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            this.LoadDgvVehicles();
        }

        protected override void Dispose(bool disposing)
        {
            // The components check protects against the null container. Base disposal still runs
            // in every case.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout bracket the setup so the grid and layout apply their
        /// settings once at the end. EditMode is EditProgrammatically, so users cannot edit cells
        /// directly. The Load handler is attached last.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.lHead = new Label();
            this.dgvVehicles = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new KryptonDataGridViewDateTimePickerColumn();
            this.Column7 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            this.Column8 = new KryptonDataGridViewCheckBoxColumn();
            this.checkInActivity = new CheckBox();
            this.siticoneVSeparator1 = new SiticoneVSeparator();
            this.siticoneSeparator1 = new SiticoneSeparator();
            this.btnDelete = new Button();
            this.button4 = new Button();
            this.button3 = new Button();
            this.btnOpen = new Button();
            this.btnRefresh = new Button();
            this.tbSearchTerm = new TextBox();
            this.label16 = new Label();
            this.btnLoadData = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvVehicles).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new Size(72, 19);
            this.lHead.TabIndex = 7;
            this.lHead.Text = "Véhicule";
            // 
            // dgvVehicles
            // 
            this.dgvVehicles.AllowUserToAddRows = false;
            this.dgvVehicles.AllowUserToDeleteRows = false;
            this.dgvVehicles.AllowUserToResizeColumns = false;
            this.dgvVehicles.AllowUserToResizeRows = false;
            this.dgvVehicles.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvVehicles.BackgroundColor = Color.White;
            this.dgvVehicles.BorderStyle = BorderStyle.Fixed3D;
            this.dgvVehicles.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvVehicles.Columns.AddRange(new DataGridViewColumn[] {
                this.Column1,
                this.Column2,
                this.Column9,
                this.Column3,
                this.Column4,
                this.Column5,
                this.Column6,
                this.Column7,
                this.Column8});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.WhiteSmoke;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvVehicles.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvVehicles.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvVehicles.Location = new Point(12, 76);
            this.dgvVehicles.MultiSelect = false;
            this.dgvVehicles.Name = "dgvVehicles";
            this.dgvVehicles.RowHeadersVisible = false;
            this.dgvVehicles.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvVehicles.Size = new Size(606, 258);
            this.dgvVehicles.TabIndex = 104;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.Width = 59;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "registrationNumber";
            this.Column2.HeaderText = "No Plaque";
            this.Column2.MinimumWidth = 100;
            this.Column2.Name = "Column2";
            // 
            // Column9
            // 
            this.Column9.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column9.DataPropertyName = "vehicleNumber";
            this.Column9.HeaderText = "No Véhicule";
            this.Column9.MinimumWidth = 100;
            this.Column9.Name = "Column9";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "VehicleTypeStr";
            this.Column3.HeaderText = "Type";
            this.Column3.Name = "Column3";
            this.Column3.Width = 55;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "brand";
            this.Column4.HeaderText = "Marque";
            this.Column4.Name = "Column4";
            this.Column4.Width = 72;
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "model";
            this.Column5.HeaderText = "Modèle";
            this.Column5.Name = "Column5";
            this.Column5.Width = 71;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.Checked = false;
            this.Column6.DataPropertyName = "dateOfService";
            this.Column6.Format = DateTimePickerFormat.Short;
            this.Column6.HeaderText = "Mise en service";
            this.Column6.Name = "Column6";
            this.Column6.Resizable = DataGridViewTriState.True;
            this.Column6.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column6.Width = 100;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "capacity";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column7.DefaultCellStyle = dataGridViewCellStyle2;
            this.Column7.HeaderText = "Capacité";
            this.Column7.Maximum = new decimal(new int[] {
                1215752191,
                23,
                0,
                0});
            this.Column7.Name = "Column7";
            this.Column7.Resizable = DataGridViewTriState.True;
            this.Column7.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column7.Width = 76;
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "active";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.NullValue = false;
            this.Column8.DefaultCellStyle = dataGridViewCellStyle3;
            this.Column8.FalseValue = null;
            this.Column8.HeaderText = "En activité";
            this.Column8.IndeterminateValue = null;
            this.Column8.Name = "Column8";
            this.Column8.Resizable = DataGridViewTriState.True;
            this.Column8.SortMode = DataGridViewColumnSortMode.Automatic;
            this.Column8.TrueValue = null;
            this.Column8.Width = 78;
            // 
            // checkInActivity
            // 
            this.checkInActivity.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.checkInActivity.AutoSize = true;
            this.checkInActivity.Checked = true;
            this.checkInActivity.CheckState = CheckState.Checked;
            this.checkInActivity.Location = new Point(12, 340);
            this.checkInActivity.Name = "checkInActivity";
            this.checkInActivity.Size = new Size(145, 17);
            this.checkInActivity.TabIndex = 105;
            this.checkInActivity.Text = "Uniquement en activité";
            this.checkInActivity.UseVisualStyleBackColor = true;
            this.checkInActivity.CheckedChanged += new EventHandler(this.checkInActivity_CheckedChanged);
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            this.siticoneVSeparator1.Location = new Point(624, 76);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new Size(10, 258);
            this.siticoneVSeparator1.TabIndex = 112;
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.siticoneSeparator1.Location = new Point(640, 163);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new Size(75, 10);
            this.siticoneSeparator1.TabIndex = 111;
            // 
            // btnDelete
            // 
            this.btnDelete.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnDelete.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Location = new Point(640, 208);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 110;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.pbDelete_Click);
            // 
            // button4
            // 
            this.button4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button4.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new Point(640, 105);
            this.button4.Name = "button4";
            this.button4.Size = new Size(75, 23);
            this.button4.TabIndex = 109;
            this.button4.Text = "Ajouter";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new EventHandler(this.pbAdd_Click);
            // 
            // button3
            // 
            this.button3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button3.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new Point(640, 179);
            this.button3.Name = "button3";
            this.button3.Size = new Size(75, 23);
            this.button3.TabIndex = 108;
            this.button3.Text = "Modifier";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new EventHandler(this.pbUpdate_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpen.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnOpen.Location = new Point(640, 76);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.TabIndex = 107;
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.pbDetails_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.btnRefresh.Location = new Point(640, 134);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.TabIndex = 106;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.pbActualiser_Click);
            // 
            // tbSearchTerm
            // 
            this.tbSearchTerm.Location = new Point(12, 47);
            this.tbSearchTerm.Name = "tbSearchTerm";
            this.tbSearchTerm.Size = new Size(174, 22);
            this.tbSearchTerm.TabIndex = 115;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new Point(9, 31);
            this.label16.Name = "label16";
            this.label16.Size = new Size(106, 13);
            this.label16.TabIndex = 114;
            this.label16.Text = "Terme de recherche";
            // 
            // btnLoadData
            // 
            this.btnLoadData.Location = new Point(192, 47);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new Size(75, 23);
            this.btnLoadData.TabIndex = 113;
            this.btnLoadData.Text = "Charger";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new EventHandler(this.btnLoadData_Click);
            // 
            // fVehicle
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(727, 369);
            this.Controls.Add(this.tbSearchTerm);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.btnLoadData);
            this.Controls.Add(this.siticoneVSeparator1);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.btnOpen);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.checkInActivity);
            this.Controls.Add(this.dgvVehicles);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fVehicle";
            this.ShowIcon = false;
            this.Text = "Véhicule :: Transport";
            this.Load += new EventHandler(this.fVehicle_Load);
            ((System.ComponentModel.ISupportInitialize)this.dgvVehicles).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
