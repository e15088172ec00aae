/*
 * Lists countries from DbManager in a grid and edits one country at a time in the side form. The
 * _country field is the shared state: a row click or the Detail button fills it through OpenItem,
 * InitForm clears it, and Validate inserts when it is null or updates its id otherwise. After each
 * successful save or delete, the grid reloads and the form resets. Refresh does the same reload
 * and reset, and New and Cancel only reset.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.UC.Other.AdministrativeEntity
{
    public class fCountry : Form
    {
        /// <summary>
        /// Country loaded in the form, or null when the form is in insert mode.
        /// </summary>
        private Country _country;
        private IContainer components;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private Button btnDetail;
        private Button btnRefresh;
        private Button btnNew;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private Panel panel1;
        private Label label1;
        private Label label2;
        private TextBox tbAlpha2Code;
        private Label label3;
        private TextBox tbAlpha3Code;
        private Label label4;
        private TextBox tbName;
        private Label label5;
        private TextBox tbOfficialName;
        private Label label6;
        private TextBox tbCapital;
        private Label label7;
        private TextBox tbPhoneCode;
        private Button btnValidate;
        private Button btnInitForm;
        private Button btnDelete;

        public fCountry()
        {
            InitializeComponent();
            // Only the designer columns, bound by DataPropertyName, are shown.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fCountry_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the work on the UI message loop, so the grid fills and the form
            // resets after the Load handler has returned rather than inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadDgvItems();
                InitForm();
            }));
        }

        private void LoadDgvItems()
        {
            // Each call binds a fresh list, so rows added, changed or removed in the database show
            // up.
            dgvItems.DataSource = DbManager.GetCountries();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            // Every field is trimmed, so input made only of spaces counts as empty. Only the name
            // and the official name are required, and the other fields may be saved empty.
            string alpha2Code = tbAlpha2Code.Text.Trim();
            string alpha3Code = tbAlpha3Code.Text.Trim();
            string name = tbName.Text.Trim();
            string officialName = tbOfficialName.Text.Trim();
            string capital = tbCapital.Text.Trim();
            string phoneCode = tbPhoneCode.Text.Trim();
            string msgError = null;

            // The name is checked first, so when both names are empty only the name message is
            // shown.
            if (name == string.Empty)
                msgError = "Nom du pays invalide.";
            else if (officialName == string.Empty)
                msgError = "Nom officiel invalide.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);

                return;
            }

            bool success = false;

            // A null current item means the form was reset, so the entry is inserted. Otherwise
            // the loaded id is updated.
            if (_country == null)
                success = DbManager.InsertCountry(alpha2Code, alpha3Code, name, officialName, capital, phoneCode);
            else
                success = DbManager.UpdateCountry(_country.id, alpha2Code, alpha3Code, name, officialName, capital, phoneCode);

            // On failure nothing is shown here, and the entries stay in the form so they can be
            // corrected and validated again.
            if (success)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                // Reloading and then calling InitForm shows the saved row and clears _country, so
                // the next Validate inserts a new country.
                LoadDgvItems();
                InitForm();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            // MultiSelect is false, so at most one row is selected. The pattern match also rejects
            // a row whose bound item is not a Country.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is Country country)
                OpenItem(country);
            else
                Helper.MsgBox("Veuillez choisir un pays.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void OpenItem(Country country)
        {
            // Keeps the grid's own object, so a later update or delete uses its id.
            _country = country;
            tbAlpha2Code.Text = country.alpha2Code;
            tbAlpha3Code.Text = country.alpha3Code;
            tbName.Text = country.name;
            tbOfficialName.Text = country.officialName;
            tbCapital.Text = country.capital;
            tbPhoneCode.Text = country.phoneCode;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
            InitForm();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Sets the form to insert mode and moves the focus to the first field.
        /// </summary>
        private void InitForm()
        {
            _country = null;
            tbAlpha2Code.Clear();
            tbAlpha3Code.Clear();
            tbName.Clear();
            tbOfficialName.Clear();
            tbCapital.Clear();
            tbPhoneCode.Clear();
            ActiveControl = tbAlpha2Code;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens when no country is loaded. Cancel is the default button, so pressing
            // Enter does not delete, and only Yes goes on to the delete.
            if (_country != null && DialogResult.Yes == Helper.MsgBox("Êtes-vous sûr de vouloir supprimer ce pays ? Cette action est irréversible !", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3))
                if (DbManager.DeleteCountry(_country.id))
                {
                    Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                    InitForm();
                }
        }

        private void dgvItems_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the header row.
            if (e.RowIndex >= 0 && dgvItems.Rows[e.RowIndex].DataBoundItem is Country country)
                OpenItem(country);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires the grid CellClick, the button Click events and Load to
        /// the handlers above. Layout is suspended while the properties are set and resumed at the
        /// end.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            dgvItems = new DataGridView();
            Column1 = new DataGridViewTextBoxColumn();
            Column2 = new DataGridViewTextBoxColumn();
            Column3 = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnRefresh = new Button();
            btnNew = new Button();
            groupBox1 = new GroupBox();
            panel1 = new Panel();
            label2 = new Label();
            tbAlpha2Code = new TextBox();
            label3 = new Label();
            tbAlpha3Code = new TextBox();
            label4 = new Label();
            tbName = new TextBox();
            label5 = new Label();
            tbOfficialName = new TextBox();
            label6 = new Label();
            tbCapital = new TextBox();
            label7 = new Label();
            tbPhoneCode = new TextBox();
            btnValidate = new Button();
            btnInitForm = new Button();
            btnDelete = new Button();
            label1 = new Label();
            groupBox2 = new GroupBox();
            ((ISupportInitialize)dgvItems).BeginInit();
            groupBox1.SuspendLayout();
            panel1.SuspendLayout();
            groupBox2.SuspendLayout();
            SuspendLayout();
            //
            // dgvItems
            //
            dgvItems.AllowUserToAddRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2, Column3 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            dgvItems.GridColor = SystemColors.Control;
            dgvItems.Location = new Point(6, 21);
            dgvItems.MultiSelect = false;
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvItems.Size = new Size(448, 357);
            dgvItems.CellClick += dgvItems_CellClick;
            //
            // Column1
            //
            Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "alpha2Code";
            Column1.HeaderText = "Code";
            Column1.Name = "Column1";
            //
            // Column2
            //
            Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            Column2.DataPropertyName = "name";
            Column2.HeaderText = "Nom";
            Column2.Name = "Column2";
            //
            // Column3
            //
            Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "capital";
            Column3.HeaderText = "Capitale";
            Column3.Name = "Column3";
            //
            // btnDetail
            //
            btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDetail.Location = new Point(379, 384);
            btnDetail.Name = "btnDetail";
            btnDetail.Size = new Size(75, 26);
            btnDetail.Text = "Détail";
            btnDetail.UseVisualStyleBackColor = true;
            btnDetail.Click += btnDetail_Click;
            //
            // btnRefresh
            //
            btnRefresh.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnRefresh.Location = new Point(698, 421);
            btnRefresh.Name = "btnRefresh";
            btnRefresh.Size = new Size(75, 26);
            btnRefresh.Text = "Actualiser";
            btnRefresh.UseVisualStyleBackColor = true;
            btnRefresh.Click += btnRefresh_Click;
            //
            // btnNew
            //
            btnNew.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnNew.Location = new Point(623, 421);
            btnNew.Name = "btnNew";
            btnNew.Size = new Size(75, 26);
            btnNew.Text = "Nouveau";
            btnNew.UseVisualStyleBackColor = true;
            btnNew.Click += btnNew_Click;
            //
            // groupBox1
            //
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox1.Controls.Add(panel1);
            groupBox1.Location = new Point(478, 31);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(295, 312);
            groupBox1.TabStop = false;
            groupBox1.Text = "Formulaire";
            //
            // panel1
            //
            panel1.Controls.Add(label2);
            panel1.Controls.Add(tbAlpha2Code);
            panel1.Controls.Add(label3);
            panel1.Controls.Add(tbAlpha3Code);
            panel1.Controls.Add(label4);
            panel1.Controls.Add(tbName);
            panel1.Controls.Add(label5);
            panel1.Controls.Add(tbOfficialName);
            panel1.Controls.Add(label6);
            panel1.Controls.Add(tbCapital);
            panel1.Controls.Add(label7);
            panel1.Controls.Add(tbPhoneCode);
            panel1.Controls.Add(btnValidate);
            panel1.Controls.Add(btnInitForm);
            panel1.Controls.Add(btnDelete);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new Point(3, 18);
            panel1.Name = "panel1";
            panel1.Size = new Size(289, 291);
            //
            // label2
            //
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new Point(5, 2);
            label2.Name = "label2";
            label2.Size = new Size(100, 13);
            label2.Text = "Code alpha-2";
            //
            // tbAlpha2Code
            //
            tbAlpha2Code.Anchor = AnchorStyles.Top;
            tbAlpha2Code.Location = new Point(8, 18);
            tbAlpha2Code.Name = "tbAlpha2Code";
            tbAlpha2Code.Size = new Size(275, 22);
            tbAlpha2Code.TabIndex = 1;
            //
            // label3
            //
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new Point(5, 44);
            label3.Name = "label3";
            label3.Size = new Size(100, 13);
            label3.Text = "Code alpha-3";
            //
            // tbAlpha3Code
            //
            tbAlpha3Code.Anchor = AnchorStyles.Top;
            tbAlpha3Code.Location = new Point(8, 60);
            tbAlpha3Code.Name = "tbAlpha3Code";
            tbAlpha3Code.Size = new Size(275, 22);
            tbAlpha3Code.TabIndex = 2;
            //
            // label4
            //
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new Point(5, 86);
            label4.Name = "label4";
            label4.Size = new Size(100, 13);
            label4.Text = "Nom";
            //
            // tbName
            //
            tbName.Anchor = AnchorStyles.Top;
            tbName.Location = new Point(8, 102);
            tbName.Name = "tbName";
            tbName.Size = new Size(275, 22);
            tbName.TabIndex = 3;
            //
            // label5
            //
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new Point(5, 128);
            label5.Name = "label5";
            label5.Size = new Size(100, 13);
            label5.Text = "Nom officiel";
            //
            // tbOfficialName
            //
            tbOfficialName.Anchor = AnchorStyles.Top;
            tbOfficialName.Location = new Point(8, 144);
            tbOfficialName.Name = "tbOfficialName";
            tbOfficialName.Size = new Size(275, 22);
            tbOfficialName.TabIndex = 4;
            //
            // label6
            //
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new Point(5, 170);
            label6.Name = "label6";
            label6.Size = new Size(100, 13);
            label6.Text = "Capitale";
            //
            // tbCapital
            //
            tbCapital.Anchor = AnchorStyles.Top;
            tbCapital.Location = new Point(8, 186);
            tbCapital.Name = "tbCapital";
            tbCapital.Size = new Size(275, 22);
            tbCapital.TabIndex = 5;
            //
            // label7
            //
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new Point(5, 212);
            label7.Name = "label7";
            label7.Size = new Size(100, 13);
            label7.Text = "Indicatif téléphonique";
            //
            // tbPhoneCode
            //
            tbPhoneCode.Anchor = AnchorStyles.Top;
            tbPhoneCode.Location = new Point(8, 228);
            tbPhoneCode.Name = "tbPhoneCode";
            tbPhoneCode.Size = new Size(275, 22);
            tbPhoneCode.TabIndex = 6;
            //
            // btnValidate
            //
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(36, 262);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnInitForm
            //
            btnInitForm.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnInitForm.Location = new Point(111, 262);
            btnInitForm.Name = "btnInitForm";
            btnInitForm.Size = new Size(75, 26);
            btnInitForm.Text = "Annuler";
            btnInitForm.UseVisualStyleBackColor = true;
            btnInitForm.Click += btnInitForm_Click;
            //
            // btnDelete
            //
            btnDelete.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDelete.Location = new Point(208, 262);
            btnDelete.Name = "btnDelete";
            btnDelete.Size = new Size(75, 26);
            btnDelete.Text = "Supprimer";
            btnDelete.UseVisualStyleBackColor = true;
            btnDelete.Click += btnDelete_Click;
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(111, 19);
            label1.Text = "Pays";
            //
            // groupBox2
            //
            groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox2.Controls.Add(dgvItems);
            groupBox2.Controls.Add(btnDetail);
            groupBox2.Location = new Point(12, 31);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(460, 416);
            groupBox2.TabStop = false;
            groupBox2.Text = "Données";
            //
            // fCountry
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.Add(groupBox2);
            Controls.Add(label1);
            Controls.Add(btnRefresh);
            Controls.Add(groupBox1);
            Controls.Add(btnNew);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(680, 359);
            Name = "fCountry";
            ShowIcon = false;
            Text = "Pays :: Entité administrative";
            Load += fCountry_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            groupBox1.ResumeLayout(false);
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            groupBox2.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
