/*
 * Lists every bus subscription returned by DbManager in a read-only grid and opens other forms on
 * the chosen one. The grid loads once the Load event has finished, and again on demand. Open,
 * update and end first read the selected subscription again by id, and only warn when no row is
 * selected. Add, update and end go through OpenShowDialogForm, each given this form and
 * LoadDgvItems, while open goes through OpenShowForm with the subscription alone.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.TMS.View.Create;
using Solrerex.Transport.View.Delete;
using Solrerex.Transport.View.Detail;
using Solrerex.Transport.View.Update;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Bus subscriptions; opens (vfBusSubscription), adds (afBusSubscription), changes
    /// (ufBusSubscription) and ends (cfEndBusSubscription) them.
    /// </summary>
    public class fBusSubscription : Form
    {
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
        private Button btnOpen;
        private Button btnAdd;
        private Button btnUpdate;
        private Button btnRefresh;
        private Button btnEnd;

        public fBusSubscription()
        {
            InitializeComponent();
            // Only the eight designer columns are shown, each bound by its DataPropertyName, so
            // renaming one of those properties on the bound items leaves its column blank.
            dgvItems.AutoGenerateColumns = false;
        }

        private void fBusSubscription_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the load to run after the Load handler has returned, so the
            // database query does not run inside Load itself.
            BeginInvoke(new MethodInvoker(LoadDgvItems));
        }

        private void LoadDgvItems()
        {
            dgvItems.DataSource = DbManager.GetBusSubscriptions();
        }

        /// <summary>
        /// The selected subscription read again, or null (with a message when none is selected).
        /// </summary>
        private BusSubscription SelectedItem(string message)
        {
            // MultiSelect is off, so SelectedRows[0] is the only selected row. The subscription is
            // fetched again by id, so the child form gets the stored record rather than the row as
            // it was loaded.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is BusSubscription busSubscription)
                return DbManager.GetBusSubscription(busSubscription.id);
            // Reached when no row is selected or the row is not a BusSubscription; the caller then
            // opens nothing.
            Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            return null;
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            var busSubscription = SelectedItem("Veuillez choisir une souscription.");
            if (busSubscription != null)
                HelperUtility.OFH.OpenShowForm(() => new vfBusSubscription(busSubscription));
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Needs no selection; LoadDgvItems is handed over with the factory, as it is for
            // update and end.
            HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new afBusSubscription());
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            var busSubscription = SelectedItem("Veuillez choisir une souscription à modifier.");
            if (busSubscription != null)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new ufBusSubscription(busSubscription));
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            var busSubscription = SelectedItem("Veuillez choisir une souscription à terminer.");
            if (busSubscription != null)
                HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvItems, () => new cfEndBusSubscription(busSubscription));
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // Rebinds the grid to a fresh query, so changes made outside this form appear.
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
            this.Column6 = new DataGridViewTextBoxColumn();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.btnOpen = new Button();
            this.btnAdd = new Button();
            this.btnUpdate = new Button();
            this.btnRefresh = new Button();
            this.btnEnd = new Button();
            ((ISupportInitialize)(this.dgvItems)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Souscription ligne de bus";
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvItems.BackgroundColor = Color.White;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6, this.Column7, this.Column8 });
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.Location = new Point(12, 40);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(716, 357);
            this.dgvItems.TabIndex = 1;
            // 
            // columns
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "StudentStr";
            this.Column2.HeaderText = "Elève";
            this.Column2.MinimumWidth = 120;
            this.Column2.Name = "Column2";
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "SchoolClassStr";
            this.Column3.HeaderText = "Classe";
            this.Column3.Name = "Column3";
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column4.DataPropertyName = "BusLineStr";
            this.Column4.HeaderText = "Ligne de bus";
            this.Column4.Name = "Column4";
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "PeriodStr";
            this.Column5.HeaderText = "Période";
            this.Column5.Name = "Column5";
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.DataPropertyName = "AmountFeeStr";
            this.Column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column6.HeaderText = "Frais";
            this.Column6.Name = "Column6";
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "AmountPaidStr";
            this.Column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column7.HeaderText = "Payé";
            this.Column7.Name = "Column7";
            this.Column8.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column8.DataPropertyName = "StatusStr";
            this.Column8.HeaderText = "Statut";
            this.Column8.Name = "Column8";
            // 
            // buttons
            // 
            this.btnOpen.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOpen.Location = new Point(740, 40);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 23);
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            this.btnAdd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnAdd.Location = new Point(740, 69);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new Size(75, 23);
            this.btnAdd.Text = "Ajouter";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnUpdate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpdate.Location = new Point(740, 98);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(75, 23);
            this.btnUpdate.Text = "Modifier";
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(740, 127);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            this.btnEnd.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEnd.Location = new Point(740, 170);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new Size(75, 23);
            this.btnEnd.Text = "Terminer";
            this.btnEnd.UseVisualStyleBackColor = true;
            this.btnEnd.Click += new EventHandler(this.btnEnd_Click);
            // 
            // fBusSubscription
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(827, 409);
            this.Controls.AddRange(new Control[] { this.lHead, this.dgvItems, this.btnOpen, this.btnAdd, this.btnUpdate, this.btnRefresh, this.btnEnd });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusSubscription";
            this.ShowIcon = false;
            this.Text = "Souscription :: Transport";
            this.Load += new EventHandler(this.fBusSubscription_Load);
            ((ISupportInitialize)(this.dgvItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
