/*
 * Windows Forms screen for listing, creating, editing and deleting school records through
 * DbManager. One tab shows every school in a read-only grid and the other holds an edit form.
 * Detail reloads the selected row and opens it in the form, while New and Cancel clear the form.
 * The _school field is the shared state: it decides whether Validate inserts or updates and
 * whether Delete acts, and InitForm resets it after each successful save or delete, just before
 * the grid is reloaded. The country combo drives the province combo through its
 * SelectedIndexChanged handler, so countries must be bound and selected before provinces.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.UC
{
    public class fSchool : Form
    {
        /// <summary>
        /// School being edited; null means a new one.
        /// </summary>
        Shared.DataAccess.Entity.School _school;

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl;
        private TabPage tpForm;
        private Panel panel4;
        private Label label11;
        private Panel panel3;
        private Button btnValidate;
        private Button btnInitFormOffense;
        private Button btnDeleteOffense;
        private Button btnNewOffense2;
        private TabPage tpDataClass;
        private Panel panel1;
        private Button btnDetailInfraction;
        private Button btnRefreshOffensesDataOffense;
        private Button btnNewOffense1;
        private Panel panel5;
        private DataGridView dgvSchools;
        private TextBox tbCode;
        private TextBox tbName;
        private Label label2;
        private TextBox tbAddress;
        private Label label8;
        private Label label10;
        private ComboBox cbProvince;
        private Label label5;
        private ComboBox cbCountry;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewCheckBoxColumn Column2;
        private CheckBox checkIsOwner;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;

        /// <summary>
        /// Builds the controls and leaves _school null, so the Load handler ends in InitForm and a
        /// blank form with a fresh code.
        /// </summary>
        public fSchool()
        {
            InitializeComponent();
            // Only the three designer columns bound to code, name and isOwner are shown.
            dgvSchools.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Chaining to this() builds the controls first; the given school is only shown once Load
        /// runs OpenItem. Passing null behaves like the parameterless constructor.
        /// </summary>
        public fSchool(Shared.DataAccess.Entity.School school) : this()
        {
            _school = school;
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. Grid, countries and then either the opened school
        /// or a cleared form are set up in that order.
        /// </summary>
        private void fSchool_Load(object sender, EventArgs e)
        {
            // Deferring with BeginInvoke runs the data loading after the Load handler has
            // returned, not inside it.
            BeginInvoke(new MethodInvoker(() => {
                LoadDgvItems();
                // The countries load after the grid and before OpenItem, so the province list
                // already follows the chosen country when a school is opened.
                LoadCbCountry();
                if (_school != null) {
                    OpenItem(_school);
                }
                else
                {
                    InitForm();
                }
            }));
        }

        /// <summary>
        /// Selecting the "CD" entry raises SelectedIndexChanged, so the province list is reloaded
        /// for that country before the user sees it.
        /// </summary>
        private void LoadCbCountry()
        {
            var data = DbManager.GetCountries();
            // The placeholder at index 0 lets "no country" be chosen; it stays selected when no
            // "CD" entry exists.
            data.Insert(0, new Shared.DataAccess.Entity.Country { IsNull = true });

            cbCountry.DataSource = data;
            var drcChoice = data.FirstOrDefault(c => c.alpha2Code == "CD");
            if (drcChoice != null) { cbCountry.SelectedItem = drcChoice; }
        }

        /// <summary>
        /// A fresh list is fetched and bound each time, so rows added, changed or deleted by the
        /// other actions appear only after this runs.
        /// </summary>
        private void LoadDgvItems()
        {
            List<Shared.DataAccess.Entity.School> data = DbManager.GetSchools();
            dgvSchools.DataSource = data;
        }

        /// <summary>
        /// Inserts or updates one school from the form fields. For example, a name of three spaces
        /// trims to empty, shows "Nom incorrect." and saves nothing. Province and country ids are
        /// taken with ?., so a combo with nothing selected sends null.
        /// </summary>
        private void btnValidate_Click(object sender, EventArgs e)
        {
            var name = tbName.Text.Trim();
            var country = cbCountry.SelectedItem as Shared.DataAccess.Entity.Country;
            var province = cbProvince.SelectedItem as Shared.DataAccess.Entity.Province;
            var isOwner = checkIsOwner.Checked;
            var address = tbAddress.Text.Trim();
            string message = null;

            // Only the name is required; empty country, province or address are saved with null
            // ids or an empty string.
            if (name == string.Empty)
            {
                message = "Nom incorrect.";
            }

            if (message != null)
            {
                Helper.MsgBox(message);
                return;
            }

            bool isOk = false;

            // A null _school means insert, otherwise update; InitForm clears it after each
            // success, so the next save inserts.
            if(_school == null)
            {
                isOk = DbManager.InsertSchool(name, address, province?.id, country?.id, isOwner);
            }
            else
            {
                isOk = DbManager.UpdateSchool(_school.id, name, address, province?.id, country?.id, isOwner);
            }

            // When the DbManager call returns false, no message is shown here and the form keeps
            // its values, so the user can retry.
            if (isOk)
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                InitForm();
                LoadDgvItems();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowDetailItem();
        }

        /// <summary>
        /// Opens the first selected grid row in the form. Full-row selection, set in
        /// InitializeComponent, is what fills SelectedRows. The closing message appears when no row
        /// is selected or the row is not bound to a School.
        /// </summary>
        private void ShowDetailItem()
        {
            if (dgvSchools.SelectedRows.Count > 0)
            {
                Shared.DataAccess.Entity.School data = dgvSchools.SelectedRows[0].DataBoundItem as Shared.DataAccess.Entity.School;

                if (data != null)
                {
                    // The school is reloaded by id so the form shows stored values, not the grid
                    // row. If nothing comes back, nothing opens and no message is shown.
                    data = DbManager.GetSchools(null, null, null, null, null, data.id).FirstOrDefault();

                    if (data == null)
                    {
                        return;
                    }

                    _school = data;
                    OpenItem(data);
                    return;
                }
            }

            Helper.MsgBox("Veuillez choisir une école.");
        }

        /// <summary>
        /// Fills the form from a school and switches to the form tab. It does not set _school
        /// itself; callers do that before or after calling it. The stored Country and Province must
        /// compare equal to entries in the bound lists for the combos to show them.
        /// </summary>
        private void OpenItem(Shared.DataAccess.Entity.School school)
        {
            tbCode.Text = school.code;
            tbName.Text = school.name;

            // Country must be selected before province: changing the country reloads cbProvince
            // through SelectedIndexChanged, which would discard a province chosen first.
            cbCountry.SelectedItem = school.Country ?? new Shared.DataAccess.Entity.Country { IsNull = true };
            cbProvince.SelectedItem = school.Province ?? new Shared.DataAccess.Entity.Province { IsNull = true };

            checkIsOwner.Checked = school.isOwner;
            tbAddress.Text = school.address;

            tabControl.SelectedTab = tpForm;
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
        /// Shared by both New buttons, one on each tab: clears the form, then brings the form tab
        /// forward.
        /// </summary>
        private void AddNewItem()
        {
            InitForm();
            tabControl.SelectedTab = tpForm;
        }

        /// <summary>
        /// Puts the form in new-school mode. It runs on load without a school, on New, on Cancel
        /// and after each successful save or delete.
        /// </summary>
        private void InitForm()
        {
            // With no school held, Validate inserts and Delete does nothing.
            _school = null;

            tbCode.Clear();
            tbName.Clear();

            // A fresh placeholder is passed, so the selection only lands on index 0 if it compares
            // equal to the one inserted by the loader.
            cbCountry.SelectedItem = new Shared.DataAccess.Entity.Country { IsNull = true };
            cbProvince.SelectedItem = new Shared.DataAccess.Entity.Province { IsNull = true };

            checkIsOwner.Checked = false;
            tbAddress.Clear();
            
            // tbCode is read-only and its text is not passed when saving.
            tbCode.Text = DbManager.GetNextCode(Shared.Common.Enumeration.DbTableName.School);

            // Focus goes to the name box, the only field Validate checks.
            ActiveControl = tbName;
        }

        private void btnInitForm_Click(object sender, EventArgs e)
        {
            InitForm();
        }

        /// <summary>
        /// Deletes the school currently open in the form after confirmation. With nothing opened it
        /// does nothing, and No and Cancel both leave the record alone. When DeleteSchool returns
        /// false, no message is shown and the form stays as it is.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (_school != null)
            {
                // The default button is Cancel, so pressing Enter does not delete; only Yes does.
                var result = Helper.MsgBox("Voulez-vous vraiment supprimer cette école ? Cette action est irreversible !", MessageBoxButtons.YesNoCancel,
                        MessageBoxIcon.Question, MessageBoxDefaultButton.Button3);
                if (result == DialogResult.Yes)
                {
                    var isOk = DbManager.DeleteSchool(_school.id);
                    if (isOk)
                    {
                        Helper.MsgBox("Opération de suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        InitForm();
                        LoadDgvItems();
                    }                    
                }
            }
            
        }

        /// <summary>
        /// Runs on every country change, including the ones made in code by LoadCbCountry, OpenItem
        /// and InitForm.
        /// </summary>
        private void cbCountry_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCbProvince();
        }

        /// <summary>
        /// When no country is selected, the as-cast yields null and null is passed to GetProvinces.
        /// </summary>
        private void LoadCbProvince()
        {
            var data = DbManager.GetProvinces((cbCountry.SelectedItem as Shared.DataAccess.Entity.Country)?.id);
            data.Insert(0, new Shared.DataAccess.Entity.Province { IsNull = true });
            // Binding replaces the fixed entries set in the designer; the placeholder is
            // re-inserted on every reload.
            cbProvince.DataSource = data;

        }

        /// <summary>
        /// Releases the components container when it exists, then lets the base Form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a left-aligned tab control with the grid tab first and the form tab
        /// second. It wires Load, all button clicks and the country change to the handlers above.
        /// The grid columns bind to the code, name and isOwner properties. The grid allows no added
        /// rows, only programmatic edits and full-row selection.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.tabControl = new TabControl();
            this.tpDataClass = new TabPage();
            this.panel5 = new Panel();
            this.dgvSchools = new DataGridView();
            this.panel1 = new Panel();
            this.btnDetailInfraction = new Button();
            this.btnRefreshOffensesDataOffense = new Button();
            this.btnNewOffense1 = new Button();
            this.tpForm = new TabPage();
            this.panel4 = new Panel();
            this.label5 = new Label();
            this.cbCountry = new ComboBox();
            this.label10 = new Label();
            this.cbProvince = new ComboBox();
            this.tbAddress = new TextBox();
            this.label8 = new Label();
            this.tbName = new TextBox();
            this.label2 = new Label();
            this.tbCode = new TextBox();
            this.label11 = new Label();
            this.panel3 = new Panel();
            this.btnValidate = new Button();
            this.btnInitFormOffense = new Button();
            this.btnDeleteOffense = new Button();
            this.btnNewOffense2 = new Button();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewCheckBoxColumn();
            this.checkIsOwner = new CheckBox();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.tabControl.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchools)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpForm.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Alignment = TabAlignment.Left;
            this.tabControl.Controls.Add(this.tpDataClass);
            this.tabControl.Controls.Add(this.tpForm);
            this.tabControl.Dock = DockStyle.Fill;
            this.tabControl.Location = new Point(0, 0);
            this.tabControl.Multiline = true;
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new Size(669, 281);
            this.tabControl.TabIndex = 1;
            // 
            // tpDataClass
            // 
            this.tpDataClass.Controls.Add(this.panel5);
            this.tpDataClass.Controls.Add(this.panel1);
            this.tpDataClass.Location = new Point(25, 4);
            this.tpDataClass.Name = "tpDataClass";
            this.tpDataClass.Padding = new Padding(3);
            this.tpDataClass.Size = new Size(640, 273);
            this.tpDataClass.TabIndex = 1;
            this.tpDataClass.Text = "Données";
            this.tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dgvSchools);
            this.panel5.Dock = DockStyle.Fill;
            this.panel5.Location = new Point(3, 3);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(634, 241);
            this.panel5.TabIndex = 2;
            // 
            // dgvSchools
            // 
            this.dgvSchools.AllowUserToAddRows = false;
            this.dgvSchools.BackgroundColor = SystemColors.Control;
            this.dgvSchools.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSchools.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column3,
            this.Column2});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvSchools.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvSchools.Dock = DockStyle.Fill;
            this.dgvSchools.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvSchools.GridColor = SystemColors.Control;
            this.dgvSchools.Location = new Point(0, 0);
            this.dgvSchools.Name = "dgvSchools";
            this.dgvSchools.RowHeadersVisible = false;
            this.dgvSchools.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSchools.Size = new Size(634, 241);
            this.dgvSchools.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDetailInfraction);
            this.panel1.Controls.Add(this.btnRefreshOffensesDataOffense);
            this.panel1.Controls.Add(this.btnNewOffense1);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Location = new Point(3, 244);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(634, 26);
            this.panel1.TabIndex = 0;
            // 
            // btnDetailInfraction
            // 
            this.btnDetailInfraction.Dock = DockStyle.Right;
            this.btnDetailInfraction.Location = new Point(559, 0);
            this.btnDetailInfraction.Name = "btnDetailInfraction";
            this.btnDetailInfraction.Size = new Size(75, 26);
            this.btnDetailInfraction.TabIndex = 2;
            this.btnDetailInfraction.Text = "Détail";
            this.btnDetailInfraction.UseVisualStyleBackColor = true;
            this.btnDetailInfraction.Click += new EventHandler(this.btnDetail_Click);
            // 
            // btnRefreshOffensesDataOffense
            // 
            this.btnRefreshOffensesDataOffense.Dock = DockStyle.Left;
            this.btnRefreshOffensesDataOffense.Location = new Point(75, 0);
            this.btnRefreshOffensesDataOffense.Name = "btnRefreshOffensesDataOffense";
            this.btnRefreshOffensesDataOffense.Size = new Size(75, 26);
            this.btnRefreshOffensesDataOffense.TabIndex = 1;
            this.btnRefreshOffensesDataOffense.Text = "Actualiser";
            this.btnRefreshOffensesDataOffense.UseVisualStyleBackColor = true;
            this.btnRefreshOffensesDataOffense.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnNewOffense1
            // 
            this.btnNewOffense1.Dock = DockStyle.Left;
            this.btnNewOffense1.Location = new Point(0, 0);
            this.btnNewOffense1.Name = "btnNewOffense1";
            this.btnNewOffense1.Size = new Size(75, 26);
            this.btnNewOffense1.TabIndex = 0;
            this.btnNewOffense1.Text = "Nouveau";
            this.btnNewOffense1.UseVisualStyleBackColor = true;
            this.btnNewOffense1.Click += new EventHandler(this.btnNew1_Click);
            // 
            // tpForm
            // 
            this.tpForm.Controls.Add(this.panel4);
            this.tpForm.Controls.Add(this.panel3);
            this.tpForm.Location = new Point(25, 4);
            this.tpForm.Name = "tpForm";
            this.tpForm.Padding = new Padding(3);
            this.tpForm.Size = new Size(640, 273);
            this.tpForm.TabIndex = 0;
            this.tpForm.Text = "Formulaire";
            this.tpForm.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.siticoneSeparator1);
            this.panel4.Controls.Add(this.checkIsOwner);
            this.panel4.Controls.Add(this.label5);
            this.panel4.Controls.Add(this.cbCountry);
            this.panel4.Controls.Add(this.label10);
            this.panel4.Controls.Add(this.cbProvince);
            this.panel4.Controls.Add(this.tbAddress);
            this.panel4.Controls.Add(this.label8);
            this.panel4.Controls.Add(this.tbName);
            this.panel4.Controls.Add(this.label2);
            this.panel4.Controls.Add(this.tbCode);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(634, 241);
            this.panel4.TabIndex = 2;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new Point(353, 1);
            this.label5.Name = "label5";
            this.label5.Size = new Size(29, 13);
            this.label5.TabIndex = 151;
            this.label5.Text = "Pays";
            // 
            // cbCountry
            // 
            this.cbCountry.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new Point(356, 17);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new Size(275, 21);
            this.cbCountry.TabIndex = 150;
            this.cbCountry.SelectedIndexChanged += new EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // label10
            // 
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new Point(353, 42);
            this.label10.Name = "label10";
            this.label10.Size = new Size(50, 13);
            this.label10.TabIndex = 149;
            this.label10.Text = "Province";
            // 
            // cbProvince
            // 
            this.cbProvince.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.Items.AddRange(new object[] {
            "Lubumbashi",
            "Kolwezi",
            "Likasi",
            "Kasumbalesa",
            "Mokambo"});
            this.cbProvince.Location = new Point(356, 58);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new Size(275, 21);
            this.cbProvince.TabIndex = 148;
            // 
            // tbAddress
            // 
            this.tbAddress.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.tbAddress.Location = new Point(356, 197);
            this.tbAddress.Multiline = true;
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.Size = new Size(275, 38);
            this.tbAddress.TabIndex = 147;
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Location = new Point(353, 181);
            this.label8.Name = "label8";
            this.label8.Size = new Size(47, 13);
            this.label8.TabIndex = 146;
            this.label8.Text = "Adresse";
            // 
            // tbName
            // 
            this.tbName.Location = new Point(3, 58);
            this.tbName.Name = "tbName";
            this.tbName.Size = new Size(275, 22);
            this.tbName.TabIndex = 20;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0, 42);
            this.label2.Name = "label2";
            this.label2.Size = new Size(31, 13);
            this.label2.TabIndex = 19;
            this.label2.Text = "Nom";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(3, 17);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(275, 22);
            this.tbCode.TabIndex = 18;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(0, 1);
            this.label11.Name = "label11";
            this.label11.Size = new Size(34, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Code";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnValidate);
            this.panel3.Controls.Add(this.btnInitFormOffense);
            this.panel3.Controls.Add(this.btnDeleteOffense);
            this.panel3.Controls.Add(this.btnNewOffense2);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(3, 244);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(634, 26);
            this.panel3.TabIndex = 1;
            // 
            // btnValidate
            // 
            this.btnValidate.Dock = DockStyle.Right;
            this.btnValidate.Location = new Point(409, 0);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // btnInitFormOffense
            // 
            this.btnInitFormOffense.Dock = DockStyle.Right;
            this.btnInitFormOffense.Location = new Point(484, 0);
            this.btnInitFormOffense.Name = "btnInitFormOffense";
            this.btnInitFormOffense.Size = new Size(75, 26);
            this.btnInitFormOffense.TabIndex = 2;
            this.btnInitFormOffense.Text = "Annuler";
            this.btnInitFormOffense.UseVisualStyleBackColor = true;
            this.btnInitFormOffense.Click += new EventHandler(this.btnInitForm_Click);
            // 
            // btnDeleteOffense
            // 
            this.btnDeleteOffense.Dock = DockStyle.Right;
            this.btnDeleteOffense.Location = new Point(559, 0);
            this.btnDeleteOffense.Name = "btnDeleteOffense";
            this.btnDeleteOffense.Size = new Size(75, 26);
            this.btnDeleteOffense.TabIndex = 1;
            this.btnDeleteOffense.Text = "Supprimer";
            this.btnDeleteOffense.UseVisualStyleBackColor = true;
            this.btnDeleteOffense.Click += new EventHandler(this.btnDelete_Click);
            // 
            // btnNewOffense2
            // 
            this.btnNewOffense2.Dock = DockStyle.Left;
            this.btnNewOffense2.Location = new Point(0, 0);
            this.btnNewOffense2.Name = "btnNewOffense2";
            this.btnNewOffense2.Size = new Size(75, 26);
            this.btnNewOffense2.TabIndex = 0;
            this.btnNewOffense2.Text = "Nouveau";
            this.btnNewOffense2.UseVisualStyleBackColor = true;
            this.btnNewOffense2.Click += new EventHandler(this.btnNew2_Click);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column1.Width = 59;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.DataPropertyName = "name";
            this.Column3.HeaderText = "Nom";
            this.Column3.MinimumWidth = 150;
            this.Column3.Name = "Column3";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "isOwner";
            this.Column2.HeaderText = "Propriétaire";
            this.Column2.Name = "Column2";
            this.Column2.Width = 73;
            // 
            // checkIsOwner
            // 
            this.checkIsOwner.AutoSize = true;
            this.checkIsOwner.Location = new Point(3, 102);
            this.checkIsOwner.Name = "checkIsOwner";
            this.checkIsOwner.Size = new Size(86, 17);
            this.checkIsOwner.TabIndex = 152;
            this.checkIsOwner.Text = "Propriétaire";
            this.checkIsOwner.UseVisualStyleBackColor = true;
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Location = new Point(3, 86);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new Size(200, 10);
            this.siticoneSeparator1.TabIndex = 153;
            // 
            // fSchool
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(669, 281);
            this.Controls.Add(this.tabControl);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fSchool";
            this.ShowIcon = false;
            this.Text = "Ecole";
            this.Load += new EventHandler(this.fSchool_Load);
            this.tabControl.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSchools)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpForm.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
