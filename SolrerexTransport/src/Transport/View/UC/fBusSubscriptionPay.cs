/*
 * Shows bus subscriptions in one grid and, in a second grid sorted by date, the payments of the
 * current subscription row. Loading is deferred until Load has returned, and each reload of
 * subscriptions also rebuilds the payment grid. Payer reads the selected subscription again by id
 * and opens afBusSubscriptionPay as a dialog, while Actualiser reloads both grids.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.Transport.View.Create;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Transport.View.UC
{
    /// <summary>
    /// Payments of bus subscriptions: the subscriptions, the payments of the selected one, and
    /// "Payer", which records a payment on it (afBusSubscriptionPay).
    /// </summary>
    public class fBusSubscriptionPay : Form
    {
        private IContainer components = null;
        private Label lHead;
        private DataGridView dgvSubscriptions;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
        private DataGridViewTextBoxColumn Column6;
        private Label label1;
        private DataGridView dgvPays;
        private DataGridViewTextBoxColumn Column7;
        private DataGridViewTextBoxColumn Column8;
        private DataGridViewTextBoxColumn Column9;
        private Button btnPay;
        private Button btnRefresh;

        public fBusSubscriptionPay()
        {
            InitializeComponent();
            // With generation off, only the designer's columns appear, each filled through its
            // DataPropertyName; otherwise a column would be added for every public property of the
            // bound items.
            dgvSubscriptions.AutoGenerateColumns = false;
            dgvPays.AutoGenerateColumns = false;
        }

        private void fBusSubscriptionPay_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the load on the message loop, so the database read runs after
            // Load returns instead of inside it.
            BeginInvoke(new MethodInvoker(LoadDgvSubscriptions));
        }

        private void LoadDgvSubscriptions()
        {
            dgvSubscriptions.DataSource = DbManager.GetBusSubscriptions();
            // The payment grid is rebuilt here so that it matches the current row of the new list,
            // and it is cleared when the list is empty.
            LoadDgvPays();
        }

        private void LoadDgvPays()
        {
            // CurrentRow is null on an empty grid, which falls to the else branch. Payments on the
            // same date are ordered by id, so two payments on one day with ids 5 and 3 show 3
            // first.
            if (dgvSubscriptions.CurrentRow?.DataBoundItem is BusSubscription busSubscription)
                dgvPays.DataSource = busSubscription.BusSubscriptionPays.OrderBy(x => x.paymentDate).ThenBy(x => x.id).ToList();
            else
                dgvPays.DataSource = null;
        }

        private void dgvSubscriptions_SelectionChanged(object sender, EventArgs e)
        {
            LoadDgvPays();
        }

        private void btnPay_Click(object sender, EventArgs e)
        {
            if (dgvSubscriptions.SelectedRows.Count > 0 && dgvSubscriptions.SelectedRows[0].DataBoundItem is BusSubscription busSubscription)
            {
                // The grid's row object is replaced by a fresh read by id. If that read returns
                // null, no dialog opens and no message is shown, because the return below skips
                // the message.
                busSubscription = DbManager.GetBusSubscription(busSubscription.id);
                if (busSubscription != null)
                    HelperUtility.OFH.OpenShowDialogForm(this, LoadDgvSubscriptions, () => new afBusSubscriptionPay(busSubscription));
                return;
            }
            Helper.MsgBox("Veuillez choisir une souscription.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvSubscriptions();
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
            this.dgvSubscriptions = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewTextBoxColumn();
            this.Column6 = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.dgvPays = new DataGridView();
            this.Column7 = new DataGridViewTextBoxColumn();
            this.Column8 = new DataGridViewTextBoxColumn();
            this.Column9 = new DataGridViewTextBoxColumn();
            this.btnPay = new Button();
            this.btnRefresh = new Button();
            ((ISupportInitialize)(this.dgvSubscriptions)).BeginInit();
            ((ISupportInitialize)(this.dgvPays)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Paiement frais souscription";
            // 
            // dgvSubscriptions
            // 
            this.dgvSubscriptions.AllowUserToAddRows = false;
            this.dgvSubscriptions.AllowUserToDeleteRows = false;
            this.dgvSubscriptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvSubscriptions.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvSubscriptions.BackgroundColor = Color.White;
            this.dgvSubscriptions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSubscriptions.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5, this.Column6 });
            this.dgvSubscriptions.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvSubscriptions.Location = new Point(12, 40);
            this.dgvSubscriptions.MultiSelect = false;
            this.dgvSubscriptions.Name = "dgvSubscriptions";
            this.dgvSubscriptions.RowHeadersVisible = false;
            this.dgvSubscriptions.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvSubscriptions.Size = new Size(616, 220);
            this.dgvSubscriptions.TabIndex = 1;
            this.dgvSubscriptions.SelectionChanged += new EventHandler(this.dgvSubscriptions_SelectionChanged);
            // 
            // subscription columns
            // 
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            this.Column2.DataPropertyName = "StudentStr";
            this.Column2.HeaderText = "Elève";
            this.Column2.Name = "Column2";
            this.Column3.DataPropertyName = "BusLineStr";
            this.Column3.HeaderText = "Ligne de bus";
            this.Column3.Name = "Column3";
            this.Column4.DataPropertyName = "PeriodStr";
            this.Column4.HeaderText = "Période";
            this.Column4.Name = "Column4";
            this.Column5.DataPropertyName = "AmountFeeStr";
            this.Column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column5.HeaderText = "Frais";
            this.Column5.Name = "Column5";
            this.Column6.DataPropertyName = "AmountPaidStr";
            this.Column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column6.HeaderText = "Payé";
            this.Column6.Name = "Column6";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(9, 268);
            this.label1.Name = "label1";
            this.label1.Text = "Paiements de la souscription";
            // 
            // dgvPays
            // 
            this.dgvPays.AllowUserToAddRows = false;
            this.dgvPays.AllowUserToDeleteRows = false;
            this.dgvPays.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.dgvPays.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPays.BackgroundColor = Color.White;
            this.dgvPays.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPays.Columns.AddRange(new DataGridViewColumn[] { this.Column7, this.Column8, this.Column9 });
            this.dgvPays.Location = new Point(12, 284);
            this.dgvPays.Name = "dgvPays";
            this.dgvPays.ReadOnly = true;
            this.dgvPays.RowHeadersVisible = false;
            this.dgvPays.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPays.Size = new Size(616, 120);
            this.dgvPays.TabIndex = 2;
            // 
            // payment columns
            // 
            this.Column7.DataPropertyName = "code";
            this.Column7.HeaderText = "Code";
            this.Column7.Name = "Column7";
            this.Column8.DataPropertyName = "paymentDate";
            this.Column8.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column8.HeaderText = "Date";
            this.Column8.Name = "Column8";
            this.Column9.DataPropertyName = "AmountPaidStr";
            this.Column9.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column9.HeaderText = "Montant";
            this.Column9.Name = "Column9";
            // 
            // btnPay
            // 
            this.btnPay.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnPay.Location = new Point(640, 40);
            this.btnPay.Name = "btnPay";
            this.btnPay.Size = new Size(75, 23);
            this.btnPay.TabIndex = 3;
            this.btnPay.Text = "Payer";
            this.btnPay.UseVisualStyleBackColor = true;
            this.btnPay.Click += new EventHandler(this.btnPay_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnRefresh.Location = new Point(640, 69);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(75, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "Actualiser";
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // fBusSubscriptionPay
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(727, 416);
            this.Controls.AddRange(new Control[] { this.lHead, this.dgvSubscriptions, this.label1, this.dgvPays, this.btnPay, this.btnRefresh });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fBusSubscriptionPay";
            this.ShowIcon = false;
            this.Text = "Paiement souscription :: Transport";
            this.Load += new EventHandler(this.fBusSubscriptionPay_Load);
            ((ISupportInitialize)(this.dgvSubscriptions)).EndInit();
            ((ISupportInitialize)(this.dgvPays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
