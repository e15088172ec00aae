/*
 * Shows the remunerations in the upper grid and, in the lower grid, the items of the selected
 * remuneration. Loading is deferred from the Load event to the message queue. Binding the upper
 * grid drives the lower one through SelectionChanged, which calls LoadDetails with the selected
 * row's id. Refresh reruns the same upper-grid load, and the lower grid follows whatever selection
 * results.
 */
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HumanResource.View.UC
{
    /// <summary>
    /// Lists the remunerations (one payroll per pay period); below, the employees paid in the
    /// selected one.
    /// </summary>
    public class fRemuneration : Form
    {
        public fRemuneration()
        {
            InitializeComponent();
            // Both grids have this turned off after InitializeComponent, so only the designer
            // columns appear, each bound to an entity property through its DataPropertyName.
            dgvRemunerations.AutoGenerateColumns = false;
            dgvItems.AutoGenerateColumns = false;
        }

        private void fRemuneration_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues LoadData to run after this handler returns, so the form finishes
            // loading before the query runs.
            BeginInvoke(new MethodInvoker(LoadData));
        }

        private void LoadData()
        {
            dgvRemunerations.DataSource = DbManager.GetRemunerations();
        }

        /// <summary>
        /// The detail grid follows the selected row of the list.
        /// </summary>
        private void dgvRemunerations_SelectionChanged(object sender, EventArgs e)
        {
            LoadDetails();
        }

        private void LoadDetails()
        {
            // MultiSelect is off and selection is by full row, so SelectedRows holds at most one
            // row. With no row selected, or a row not bound to a Remuneration, the detail grid is
            // emptied.
            if (dgvRemunerations.SelectedRows.Count > 0 && dgvRemunerations.SelectedRows[0].DataBoundItem is Remuneration item)
            {
                dgvItems.DataSource = DbManager.GetRemunerationItems(item.id);
            }
            else
            {
                dgvItems.DataSource = null;
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvRemunerations;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Detail1;
        private DataGridViewTextBoxColumn Detail2;
        private DataGridViewTextBoxColumn Detail3;
        private DataGridViewTextBoxColumn Detail4;
        private Panel panel1;
        private Button btnRefresh;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// dgvItems is added first and lHead last, and docking is laid out starting from the
        /// last-added control. So the header takes the top, the button panel the bottom, the list
        /// sits below the header, and the item grid fills what is left.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.lHead = new Label();
            this.dgvRemunerations = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.dgvItems = new DataGridView();
            this.Detail1 = new DataGridViewTextBoxColumn();
            this.Detail2 = new DataGridViewTextBoxColumn();
            this.Detail3 = new DataGridViewTextBoxColumn();
            this.Detail4 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnRefresh = new Button();
            ((ISupportInitialize)(this.dgvRemunerations)).BeginInit();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Dock = DockStyle.Top;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Name = "lHead";
            this.lHead.Padding = new Padding(8);
            this.lHead.Text = "Rémunérations";
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            // 
            // dgvRemunerations
            // 
            this.dgvRemunerations.AllowUserToAddRows = false;
            this.dgvRemunerations.BackgroundColor = SystemColors.Control;
            this.dgvRemunerations.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRemunerations.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6});
            this.dgvRemunerations.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRemunerations.Dock = DockStyle.Top;
            this.dgvRemunerations.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvRemunerations.MultiSelect = false;
            this.dgvRemunerations.Name = "dgvRemunerations";
            this.dgvRemunerations.RowHeadersVisible = false;
            this.dgvRemunerations.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvRemunerations.Size = new Size(760, 200);
            this.dgvRemunerations.SelectionChanged += new EventHandler(this.dgvRemunerations_SelectionChanged);
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "PayPeriod";
            this.Column2.HeaderText = "Période de paie";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "NbItems";
            this.Column3.HeaderText = "Employés";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "CreatedStr";
            this.Column4.HeaderText = "Créée";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "UpdatedStr";
            this.Column5.HeaderText = "Modifiée";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column6.DataPropertyName = "notes";
            this.Column6.HeaderText = "Notes";
            this.Column6.Name = "Column6";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] {
            this.Detail1,
            this.Detail2,
            this.Detail3,
            this.Detail4});
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(760, 200);
            // 
            // Detail1
            // 
            this.Detail1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail1.DataPropertyName = "RegistrationNumber";
            this.Detail1.HeaderText = "Matricule";
            this.Detail1.Name = "Detail1";
            // 
            // Detail2
            // 
            this.Detail2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Detail2.DataPropertyName = "FullName";
            this.Detail2.HeaderText = "Nom complet";
            this.Detail2.Name = "Detail2";
            // 
            // Detail3
            // 
            this.Detail3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail3.DataPropertyName = "SalaryStr";
            this.Detail3.HeaderText = "Net arrondi";
            this.Detail3.Name = "Detail3";
            // 
            // Detail4
            // 
            this.Detail4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Detail4.DataPropertyName = "payDate";
            this.Detail4.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Detail4.HeaderText = "Date de paiement";
            this.Detail4.Name = "Detail4";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(760, 28);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Left;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(90, 28);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // fRemuneration
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 480);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.dgvRemunerations);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fRemuneration";
            this.ShowIcon = false;
            this.Text = "Rémunérations :: RH";
            this.Load += new EventHandler(this.fRemuneration_Load);
            ((ISupportInitialize)(this.dgvRemunerations)).EndInit();
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
