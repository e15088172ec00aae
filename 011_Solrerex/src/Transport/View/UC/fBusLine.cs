using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.Delete;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Bus lines, created and changed in place, deleted through dfBusLine; the opened line's
    /// vehicles and schedules are listed and deleted through dfBusLineVehicle and dfBusSchedule.
    /// </summary>
    public class fBusLine : Form
    {
        private BusLine _busLine;
        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;
        private GroupBox groupBox1;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbName;
        private Label label3;
        private TextBox tbLineNumber;
        private Label label4;
        private TextBox tbRoute;
        private CheckBox checkActive;
        private Label label5;
        private TextBox tbDescription;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;
        private Button btnOpen;
        private Label label6;
        private ListBox lbVehicles;
        private Button btnDeleteVehicle;
        private Label label7;
        private ListBox lbSchedules;
        private Button btnDeleteSchedule;

        public fBusLine()
        {
            InitializeComponent();
            dgvItems.AutoGenerateColumns = false;
        }

        private void fBusLine_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBusLines();
        }

        private void OpenItem(BusLine busLine)
        {
            _busLine = busLine;
            tbCode.Text = busLine.code;
            tbName.Text = busLine.name;
            tbLineNumber.Text = busLine.lineNumber;
            tbRoute.Text = busLine.route;
            checkActive.Checked = busLine.active;
            tbDescription.Text = busLine.description;
            LoadVehiclesAndSchedules();
        }

        private void LoadVehiclesAndSchedules()
        {
            lbVehicles.DataSource = _busLine == null ? new List<BusLineVehicle>() : DbManager.GetBusLineVehicles(_busLine.id);
            lbSchedules.DataSource = _busLine == null ? new List<BusSchedule>() : DbManager.GetBusSchedules(_busLine.id);
        }

        private void InitForm()
        {
            _busLine = null;
            tbName.Clear();
            tbLineNumber.Clear();
            tbRoute.Clear();
            checkActive.Checked = true;
            tbDescription.Clear();
            tbCode.Text = DbManager.GetNextCode(DbTableName.BusLine);
            LoadVehiclesAndSchedules();
            ActiveControl = tbName;
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string name = tbName.Text.Trim();
            if (name == string.Empty)
            {
                Helper.MsgBox("Nom de la ligne invalide.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            bool success;
            if (_busLine == null)
                success = DbManager.InsertBusLine(name, tbLineNumber.Text.Trim(), tbRoute.Text.Trim(), checkActive.Checked, tbDescription.Text.Trim());
            else
                success = DbManager.UpdateBusLine(_busLine.id, name, tbLineNumber.Text.Trim(), tbRoute.Text.Trim(), checkActive.Checked, tbDescription.Text.Trim());

            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_busLine == null)
            {
                Helper.MsgBox("Veuillez choisir une ligne de bus à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            var busLine = _busLine;
            HelperUtility.OFH.OpenShowDialogForm(this, () => { LoadDgvItems(); InitForm(); }, () => new dfBusLine(busLine));
        }

        private void btnDeleteVehicle_Click(object sender, EventArgs e)
        {
            if (lbVehicles.SelectedItem is BusLineVehicle busLineVehicle)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadVehiclesAndSchedules, () => new dfBusLineVehicle(busLineVehicle));
            else
                Helper.MsgBox("Veuillez choisir un véhicule de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnDeleteSchedule_Click(object sender, EventArgs e)
        {
            if (lbSchedules.SelectedItem is BusSchedule busSchedule)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadVehiclesAndSchedules, () => new dfBusSchedule(busSchedule));
            else
                Helper.MsgBox("Veuillez choisir un horaire de la ligne.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void lbVehicles_Format(object sender, ListControlConvertEventArgs e)
        {
            if (e.ListItem is BusLineVehicle busLineVehicle)
                e.Value = $"{busLineVehicle.code} :: {busLineVehicle.Vehicle}";
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BusLine busLine)
            {
                busLine = DbManager.GetBusLine(busLine.id);
                if (busLine != null)
                    OpenItem(busLine);
            }
            else
                Helper.MsgBox("Veuillez choisir une ligne de bus.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is BusLine busLine)
                OpenItem(busLine);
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
            this.Column5 = new DataGridViewCheckBoxColumn();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbName = new TextBox();
            this.label3 = new Label();
            this.tbLineNumber = new TextBox();
            this.label4 = new Label();
            this.tbRoute = new TextBox();
            this.checkActive = new CheckBox();
            this.label5 = new Label();
            this.tbDescription = new TextBox();
            this.btnValidate = new Button();
            this.btnInitForm = new Button();
            this.btnDelete = new Button();
            this.btnOpen = new Button();
            this.label6 = new Label();
            this.lbVehicles = new ListBox();
            this.btnDeleteVehicle = new Button();
            this.label7 = new Label();
            this.lbSchedules = new ListBox();
            this.btnDeleteSchedule = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Ligne de bus";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(12, 40);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(500, 260);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.CellClick += new DataGridViewCellEventHandler(this.dgvItems_CellClick);
            // 
            // columns
            // 
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "Nom";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "lineNumber";
            this.Column3.HeaderText = "No ligne";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "route";
            this.Column4.HeaderText = "Trajectoire";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "active";
            this.Column5.HeaderText = "En activité";
            this.Column5.Name = "Column5";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.AddRange(new Control[] { this.label1, this.tbCode, this.label2, this.tbName, this.label3, this.tbLineNumber, this.label4, this.tbRoute, this.checkActive, this.label5, this.tbDescription, this.btnValidate, this.btnInitForm, this.btnDelete });
            this.groupBox1.Location = new Point(520, 34);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(260, 300);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Ligne";
            // 
            // label1 / tbCode
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(8, 24);
            this.label1.Text = "Code";
            this.tbCode.Location = new Point(90, 21);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(160, 22);
            this.tbCode.TabIndex = 0;
            // 
            // label2 / tbName
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(8, 52);
            this.label2.Text = "Nom";
            this.tbName.Location = new Point(90, 49);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(160, 22);
            this.tbName.TabIndex = 1;
            // 
            // label3 / tbLineNumber
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(8, 80);
            this.label3.Text = "No ligne";
            this.tbLineNumber.Location = new Point(90, 77);
            this.tbLineNumber.Name = "tbLineNumber";
            this.tbLineNumber.Size = new Size(160, 22);
            this.tbLineNumber.TabIndex = 2;
            // 
            // label4 / tbRoute
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(8, 108);
            this.label4.Text = "Trajectoire";
            this.tbRoute.Location = new Point(90, 105);
            this.tbRoute.Multiline = true;
            this.tbRoute.Name = "tbRoute";
            this.tbRoute.Size = new Size(160, 50);
            this.tbRoute.TabIndex = 3;
            // 
            // checkActive
            // 
            this.checkActive.AutoSize = true;
            this.checkActive.Location = new Point(90, 161);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 4;
            this.checkActive.Text = "Ligne en activité";
            this.checkActive.UseVisualStyleBackColor = true;
            // 
            // label5 / tbDescription
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(8, 187);
            this.label5.Text = "Description";
            this.tbDescription.Location = new Point(90, 184);
            this.tbDescription.Multiline = true;
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.Size = new Size(160, 60);
            this.tbDescription.TabIndex = 5;
            // 
            // btnValidate
            // 
            this.btnValidate.Location = new Point(175, 262);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 23);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitForm
            // 
            this.btnInitForm.Location = new Point(94, 262);
            this.btnInitForm.Name = "btnInitForm";
            this.btnInitForm.Size = new Size(75, 23);
            this.btnInitForm.TabIndex = 7;
            this.btnInitForm.Text = "Nouveau";
            this.btnInitForm.UseVisualStyleBackColor = true;
            this.btnInitForm.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new Point(13, 262);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new Size(75, 23);
            this.btnDelete.TabIndex = 8;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnOpen
            // 
            this.btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpen.Location = new Point(437, 9);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.TabIndex = 0;
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // label6 / lbVehicles / btnDeleteVehicle
            // 
            this.label6.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new Point(9, 324);
            this.label6.Text = "Véhicules de la ligne";
            this.lbVehicles.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbVehicles.FormattingEnabled = true;
            this.lbVehicles.Location = new Point(12, 340);
            this.lbVehicles.Name = "lbVehicles";
            this.lbVehicles.Size = new Size(300, 95);
            this.lbVehicles.TabIndex = 3;
            this.lbVehicles.Format += new ListControlConvertEventHandler(this.lbVehicles_Format);
            this.btnDeleteVehicle.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteVehicle.Location = new Point(237, 441);
            this.btnDeleteVehicle.Name = "btnDeleteVehicle";
            this.btnDeleteVehicle.Size = new Size(75, 23);
            this.btnDeleteVehicle.TabIndex = 4;
            this.btnDeleteVehicle.Text = "Supprimer";
            this.btnDeleteVehicle.UseVisualStyleBackColor = true;
            this.btnDeleteVehicle.Click += new EventHandler(this.btnDeleteVehicle_Click);
            // 
            // label7 / lbSchedules / btnDeleteSchedule
            // 
            this.label7.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.label7.AutoSize = true;
            this.label7.Location = new Point(327, 324);
            this.label7.Text = "Horaires de la ligne";
            this.lbSchedules.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbSchedules.Location = new Point(330, 340);
            this.lbSchedules.Name = "lbSchedules";
            this.lbSchedules.Size = new Size(300, 95);
            this.lbSchedules.TabIndex = 5;
            this.btnDeleteSchedule.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnDeleteSchedule.Location = new Point(555, 441);
            this.btnDeleteSchedule.Name = "btnDeleteSchedule";
            this.btnDeleteSchedule.Size = new Size(75, 23);
            this.btnDeleteSchedule.TabIndex = 6;
            this.btnDeleteSchedule.Text = "Supprimer";
            this.btnDeleteSchedule.UseVisualStyleBackColor = true;
            this.btnDeleteSchedule.Click += new EventHandler(this.btnDeleteSchedule_Click);
            // 
            // fBusLine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(792, 476);
            this.Controls.AddRange(new Control[] { this.lHead, this.btnOpen, this.dgvItems, this.groupBox1, this.label6, this.lbVehicles, this.btnDeleteVehicle, this.label7, this.lbSchedules, this.btnDeleteSchedule });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusLine";
            this.ShowIcon = false;
            this.Text = "Ligne de bus :: Transport";
            this.Load += new EventHandler(this.fBusLine_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
