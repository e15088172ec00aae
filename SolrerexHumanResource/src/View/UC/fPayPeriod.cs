/*
 * Shows pay periods in a read-only grid and sends each button to another form for the selected
 * row. SelectedPayPeriod returns the PayPeriod bound to the selected row, or warns and returns
 * null, and each row-based button checks for that. New and Modify use OpenShowDialogForm and pass
 * LoadDgvItems along. Detail and Pay use OpenShowForm without it, so they get no reload callback.
 * Each form is passed as a factory lambda rather than as an instance.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.HumanResource.View.Update;
using Solrerex.HumanResource.View.Wizard;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.HumanResource.View.UC
{
    /// <summary>
    /// Lists the pay periods. "Nouveau", "Modifier" and "Détail" open ufPayPeriod (the list reloads
    /// after a save); "Paie" opens the payroll of the selected period in wfMultiPayEmployee.
    /// </summary>
    public class fPayPeriod : Form
    {
        public fPayPeriod()
        {
            InitializeComponent();
            // The columns bind by DataPropertyName (including IntervalleDate and Cloture), so auto
            // generation is turned off to keep only them.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fPayPeriod_Load(object sender, EventArgs e)
        {
            // The first load is queued with BeginInvoke so it runs after the Load handler has
            // returned.
            BeginInvoke(new MethodInvoker(LoadDgvItems));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetPayPeriods();
        }

        private PayPeriod SelectedPayPeriod()
        {
            // MultiSelect is off and FullRowSelect is on, so the first selected row is the whole
            // selection.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is PayPeriod payPeriod)
            {
                return payPeriod;
            }
            Helper.MsgBox("Veuillez choisir une période de paie.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            return null;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new ufPayPeriod());
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var payPeriod = SelectedPayPeriod();
            if (payPeriod != null)
            {
                // The lambda captures the row's PayPeriod, so the form is built for the row
                // selected when the button was clicked.
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new ufPayPeriod(payPeriod));
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            var payPeriod = SelectedPayPeriod();
            if (payPeriod != null)
            {
                // Same form as Modify, built with an extra true argument and opened without the
                // reload callback.
                HelperUtility.OFH.OpenShowForm(() => new ufPayPeriod(payPeriod, true));
            }
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            var payPeriod = SelectedPayPeriod();
            if (payPeriod != null)
            {
                // The payroll form gets the selected PayPeriod; the grid is not reloaded
                // afterwards.
                HelperUtility.OFH.OpenShowForm(() => new wfMultiPayEmployee(payPeriod));
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private Panel panel1;
        private Button btnRefresh;
        private Button btnNew;
        private Button btnUpdate;
        private Button btnDetail;
        private Button btnPay;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.lHead = new Label();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.btnRefresh = new Button();
            this.btnNew = new Button();
            this.btnUpdate = new Button();
            this.btnDetail = new Button();
            this.btnPay = new Button();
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
            this.lHead.Text = "Périodes de paie";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8});
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.TabIndex = 0;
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
            this.Column2.DataPropertyName = "designation";
            this.Column2.HeaderText = "Désignation";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "IntervalleDate";
            this.Column3.HeaderText = "Période";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.DataPropertyName = "totalWorkableDays";
            this.Column4.HeaderText = "Jours ouvrables";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "daysWorked";
            this.Column5.HeaderText = "Jours travaillés";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "publicHolidays";
            this.Column6.HeaderText = "Jours fériés";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "nonWorkableDays";
            this.Column7.HeaderText = "Jours non ouvrables";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "Cloture";
            this.Column8.HeaderText = "Clôturée";
            this.Column8.Name = "Column8";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnUpdate);
            this.panel1.Controls.Add(this.btnDetail);
            this.panel1.Controls.Add(this.btnPay);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnRefresh);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(760, 28);
            this.panel1.TabIndex = 1;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Dock = DockStyle.Left;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 28);
            this.btnRefresh.TabIndex = 0;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnNew
            // 
            this.btnNew.Dock = DockStyle.Left;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new Size(75, 28);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "Nouveau";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new EventHandler(this.btnNew_Click);
            // 
            // btnPay
            // 
            this.btnPay.Dock = DockStyle.Right;
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new Size(75, 28);
            this.btnPay.TabIndex = 4;
            this.btnPay.Text = "Paie";
            this.btnPay.UseVisualStyleBackColor = true;
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            // 
            // btnDetail
            // 
            this.btnDetail.Dock = DockStyle.Right;
            this.btnDetail.Name = "btnDetail";
            this.btnDetail.Size = new Size(75, 28);
            this.btnDetail.TabIndex = 3;
            this.btnDetail.Text = "Détail";
            this.btnDetail.UseVisualStyleBackColor = true;
            this.btnDetail.Click += new EventHandler(this.btnDetail_Click);
            // 
            // btnUpdate
            // 
            this.btnUpdate.Dock = DockStyle.Right;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(75, 28);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "Modifier";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            // 
            // fPayPeriod
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(760, 450);
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lHead);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fPayPeriod";
            this.ShowIcon = false;
            this.Text = "Périodes de paie :: RH";
            this.Load += new EventHandler(this.fPayPeriod_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
