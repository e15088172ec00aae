/*
 * Read-only detail window for one bus subscription and the payments made on it. The constructor
 * stores the subscription and turns off automatic grid columns. The load handler, queued to run
 * after Load returns, copies the subscription's fields into read-only boxes and binds its payments
 * to the grid. It reads Enrollment.SchoolYear and BusSubscriptionPays directly, so both must be
 * non-null on the object passed in. Nothing here writes back to the subscription.
 */
using Shared.DataAccess.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Detail
{
    /// <summary>
    /// Details of a bus subscription and its payments. The subscription comes from
    /// DbManager.GetBusSubscription, with its enrollment, line fee and payments.
    /// </summary>
    public class vfBusSubscription : Form
    {
        private readonly BusSubscription _busSubscription;

        /// <summary>
        /// Never assigned, so Dispose only forwards to the base class.
        /// </summary>
        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbStudent;
        private Label label3;
        private TextBox tbSchoolClass;
        private Label label4;
        private TextBox tbBusLine;
        private Label label5;
        private TextBox tbPeriod;
        private Label label6;
        private TextBox tbAmountFee;
        private Label label7;
        private TextBox tbAmountPaid;
        private Label label8;
        private TextBox tbStatus;
        private Label label9;
        private TextBox tbSubscriptionDate;
        private Label label10;
        private TextBox tbObservation;
        private Label label11;
        private DataGridView dgvPays;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;

        public vfBusSubscription(BusSubscription busSubscription)
        {
            InitializeComponent();
            _busSubscription = busSubscription;
            // Keeps the grid to its three designer columns, bound to code, paymentDate and
            // AmountPaidStr.
            dgvPays.AutoGenerateColumns = false;
        }

        private void vfBusSubscription_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                tbCode.Text = _busSubscription.code;
                tbStudent.Text = _busSubscription.StudentStr;
                // Class and school year share one box, separated by " :: ".
                tbSchoolClass.Text = _busSubscription.SchoolClassStr + " :: " + _busSubscription.Enrollment.SchoolYear;
                tbBusLine.Text = _busSubscription.BusLineStr;
                tbPeriod.Text = _busSubscription.PeriodStr;
                tbAmountFee.Text = _busSubscription.AmountFeeStr;
                tbAmountPaid.Text = _busSubscription.AmountPaidStr;
                tbStatus.Text = _busSubscription.StatusStr;
                // Gives a two-digit day and month followed by a four-digit year, the same format
                // as the payment date column.
                tbSubscriptionDate.Text = _busSubscription.subscriptionDate.ToString("dd/MM/yyyy");
                tbObservation.Text = _busSubscription.observation;
                // Sorting by id after date keeps same-day payments stable: ids 7 and 4 on one day
                // show 4 first; ToList gives the grid an IList, which DataSource accepts where a
                // plain LINQ query is not.
                dgvPays.DataSource = _busSubscription.BusSubscriptionPays.OrderBy(x => x.paymentDate).ThenBy(x => x.id).ToList();
            }));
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
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbStudent = new TextBox();
            this.label3 = new Label();
            this.tbSchoolClass = new TextBox();
            this.label4 = new Label();
            this.tbBusLine = new TextBox();
            this.label5 = new Label();
            this.tbPeriod = new TextBox();
            this.label6 = new Label();
            this.tbAmountFee = new TextBox();
            this.label7 = new Label();
            this.tbAmountPaid = new TextBox();
            this.label8 = new Label();
            this.tbStatus = new TextBox();
            this.label9 = new Label();
            this.tbSubscriptionDate = new TextBox();
            this.label10 = new Label();
            this.tbObservation = new TextBox();
            this.label11 = new Label();
            this.dgvPays = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)(this.dgvPays)).BeginInit();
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
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 40);
            this.label1.Text = "Code";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(12, 68);
            this.label2.Text = "Elève";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(12, 96);
            this.label3.Text = "Classe";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(12, 124);
            this.label4.Text = "Ligne de bus";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 152);
            this.label5.Text = "Période frais";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(12, 180);
            this.label6.Text = "Montant frais";
            this.label7.AutoSize = true;
            this.label7.Location = new Point(12, 208);
            this.label7.Text = "Montant payé";
            this.label8.AutoSize = true;
            this.label8.Location = new Point(12, 236);
            this.label8.Text = "Statut";
            this.label9.AutoSize = true;
            this.label9.Location = new Point(200, 236);
            this.label9.Text = "Date";
            this.label10.AutoSize = true;
            this.label10.Location = new Point(12, 264);
            this.label10.Text = "Observation";
            this.label11.AutoSize = true;
            this.label11.Location = new Point(12, 318);
            this.label11.Text = "Paiements";
            // 
            // text boxes
            // 
            this.tbCode.Location = new Point(100, 37);
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(140, 22);
            this.tbStudent.Location = new Point(100, 65);
            this.tbStudent.ReadOnly = true;
            this.tbStudent.Size = new Size(330, 22);
            this.tbSchoolClass.Location = new Point(100, 93);
            this.tbSchoolClass.ReadOnly = true;
            this.tbSchoolClass.Size = new Size(330, 22);
            this.tbBusLine.Location = new Point(100, 121);
            this.tbBusLine.ReadOnly = true;
            this.tbBusLine.Size = new Size(330, 22);
            this.tbPeriod.Location = new Point(100, 149);
            this.tbPeriod.ReadOnly = true;
            this.tbPeriod.Size = new Size(330, 22);
            this.tbAmountFee.Location = new Point(100, 177);
            this.tbAmountFee.ReadOnly = true;
            this.tbAmountFee.Size = new Size(140, 22);
            this.tbAmountFee.TextAlign = HorizontalAlignment.Right;
            this.tbAmountPaid.Location = new Point(100, 205);
            this.tbAmountPaid.ReadOnly = true;
            this.tbAmountPaid.Size = new Size(140, 22);
            this.tbAmountPaid.TextAlign = HorizontalAlignment.Right;
            this.tbStatus.Location = new Point(100, 233);
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new Size(90, 22);
            this.tbSubscriptionDate.Location = new Point(240, 233);
            this.tbSubscriptionDate.ReadOnly = true;
            this.tbSubscriptionDate.Size = new Size(90, 22);
            this.tbObservation.Location = new Point(100, 261);
            this.tbObservation.Multiline = true;
            this.tbObservation.ReadOnly = true;
            this.tbObservation.Size = new Size(330, 45);
            // 
            // dgvPays
            // 
            this.dgvPays.AllowUserToAddRows = false;
            this.dgvPays.AllowUserToDeleteRows = false;
            this.dgvPays.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPays.BackgroundColor = Color.White;
            this.dgvPays.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPays.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3 });
            this.dgvPays.Location = new Point(15, 334);
            this.dgvPays.Name = "dgvPays";
            this.dgvPays.ReadOnly = true;
            this.dgvPays.RowHeadersVisible = false;
            this.dgvPays.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPays.Size = new Size(415, 130);
            this.dgvPays.TabIndex = 1;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column2.DataPropertyName = "paymentDate";
            this.Column2.DefaultCellStyle.Format = "dd/MM/yyyy";
            this.Column2.HeaderText = "Date";
            this.Column3.DataPropertyName = "AmountPaidStr";
            this.Column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            this.Column3.HeaderText = "Montant";
            // 
            // vfBusSubscription
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(445, 478);
            this.Controls.AddRange(new Control[] { this.lHead, this.label1, this.tbCode, this.label2, this.tbStudent, this.label3, this.tbSchoolClass, this.label4, this.tbBusLine, this.label5, this.tbPeriod, this.label6, this.tbAmountFee, this.label7, this.tbAmountPaid, this.label8, this.tbStatus, this.label9, this.tbSubscriptionDate, this.label10, this.tbObservation, this.label11, this.dgvPays });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "vfBusSubscription";
            this.ShowIcon = false;
            this.Text = "Souscription ligne de bus :: Transport";
            this.Load += new EventHandler(this.vfBusSubscription_Load);
            ((ISupportInitialize)(this.dgvPays)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
