/*
 * Lets the user edit an existing bus subscription. The constructor binds the status list. The Load
 * handler queues work that copies the subscription into the controls. The Valider button parses
 * the date and status and sends them, with the trimmed observation, to
 * DbManager.UpdateBusSubscription. The code, pupil and fee boxes are read-only, so only the date,
 * status and observation reach the database. When the update returns true, the form sets its
 * success flag and an OK result, and closes itself if it is not modal.
 */
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Update
{
    /// <summary>
    /// Changes a bus subscription's date, status and observation; the pupil and the line fee stay.
    /// </summary>
    public class ufBusSubscription : Form, ICalledForm
    {
        /// <summary>
        /// Callers read this through ICalledForm. It stays false when validation fails or when the
        /// update returns false.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after a successful update.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        /// <summary>
        /// Must not be null, because Load reads its fields without a check. Only its id is sent
        /// back on save; the other fields just fill the controls.
        /// </summary>
        private readonly BusSubscription _busSubscription;

        private IContainer components = null;
        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbStudent;
        private Label label3;
        private TextBox tbBusSubscriptFeeBusLine;
        private Label label4;
        private MaskedTextBox mtbSubscriptDate;
        private Label label5;
        private ComboBox cbStatus;
        private Label label6;
        private TextBox tbObservation;
        private Button btnValidate;

        public ufBusSubscription(BusSubscription busSubscription)
        {
            InitializeComponent();
            _busSubscription = busSubscription;
            // The list is bound before Load, so setting SelectedValue in Load can match an item
            // through its "value" column.
            cbStatus.DataSource = DtSource.BusSubscriptionStatusDt;
            cbStatus.DisplayMember = "display";
            cbStatus.ValueMember = "value";
        }

        private void ufBusSubscription_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the filling, so it runs after Load returns rather than inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                tbCode.Text = _busSubscription.code;
                tbStudent.Text = _busSubscription.StudentStr;
                tbBusSubscriptFeeBusLine.Text = _busSubscription.BusSubscriptionFeeBusLine.ToString();
                // The format is day, month and four-digit year, which matches the 00/00/0000 mask
                // and the exact format that btnValidate_Click parses back.
                mtbSubscriptDate.Text = _busSubscription.subscriptionDate.ToString("dd/MM/yyyy");
                cbStatus.SelectedValue = _busSubscription.SubscriptionStatus;
                tbObservation.Text = _busSubscription.observation;
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            DateTime? subscriptDate = null;
            // The parse is exact and culture-invariant. A blank, partly typed or impossible entry,
            // such as 31/02/2024, fails and leaves subscriptDate null.
            if (DateTime.TryParseExact(mtbSubscriptDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                subscriptDate = date;
            // The "as" cast to a nullable enum gives null when nothing is selected or the value is
            // not a BusSubscriptionStatus.
            var status = cbStatus.SelectedValue as BusSubscriptionStatus?;

            // The date is checked before the status, so only the first failure is reported.
            string msg = null;
            if (subscriptDate == null)
                msg = "Date de souscription invalide.";
            else if (status == null)
                msg = "Statut de souscription invalide.";

            if (msg != null)
            {
                Helper.MsgBox(msg, MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                return;
            }

            // Only the id, date, status and trimmed observation are sent. If the call returns
            // false, the form stays open and shows no message here.
            if (DbManager.UpdateBusSubscription(_busSubscription.id, subscriptDate.Value, status.Value, tbObservation.Text.Trim()))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Setting DialogResult already closes a modal form, so Close is called only when
                // the form was shown modeless.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a fixed layout: three read-only boxes, the date mask, a drop-down-list status box
        /// and a multiline observation box. It also wires the Click and Load handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new Label();
            this.label1 = new Label();
            this.tbCode = new TextBox();
            this.label2 = new Label();
            this.tbStudent = new TextBox();
            this.label3 = new Label();
            this.tbBusSubscriptFeeBusLine = new TextBox();
            this.label4 = new Label();
            this.mtbSubscriptDate = new MaskedTextBox();
            this.label5 = new Label();
            this.cbStatus = new ComboBox();
            this.label6 = new Label();
            this.tbObservation = new TextBox();
            this.btnValidate = new Button();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Text = "Modifier souscription ligne de bus";
            // 
            // labels
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(24, 40);
            this.label1.Text = "Code";
            this.label2.AutoSize = true;
            this.label2.Location = new Point(24, 68);
            this.label2.Text = "Elève";
            this.label3.AutoSize = true;
            this.label3.Location = new Point(24, 96);
            this.label3.Text = "Frais souscription";
            this.label4.AutoSize = true;
            this.label4.Location = new Point(24, 124);
            this.label4.Text = "Date souscription";
            this.label5.AutoSize = true;
            this.label5.Location = new Point(24, 152);
            this.label5.Text = "Statut";
            this.label6.AutoSize = true;
            this.label6.Location = new Point(24, 180);
            this.label6.Text = "Observation";
            // 
            // tbCode
            // 
            this.tbCode.Location = new Point(128, 37);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new Size(300, 22);
            this.tbCode.TabIndex = 0;
            // 
            // tbStudent
            // 
            this.tbStudent.Location = new Point(128, 65);
            this.tbStudent.Name = "tbStudent";
            this.tbStudent.ReadOnly = true;
            this.tbStudent.Size = new Size(300, 22);
            this.tbStudent.TabIndex = 1;
            // 
            // tbBusSubscriptFeeBusLine
            // 
            this.tbBusSubscriptFeeBusLine.Location = new Point(128, 93);
            this.tbBusSubscriptFeeBusLine.Name = "tbBusSubscriptFeeBusLine";
            this.tbBusSubscriptFeeBusLine.ReadOnly = true;
            this.tbBusSubscriptFeeBusLine.Size = new Size(300, 22);
            this.tbBusSubscriptFeeBusLine.TabIndex = 2;
            // 
            // mtbSubscriptDate
            // 
            this.mtbSubscriptDate.Location = new Point(128, 121);
            this.mtbSubscriptDate.Mask = "00/00/0000";
            this.mtbSubscriptDate.Name = "mtbSubscriptDate";
            this.mtbSubscriptDate.Size = new Size(81, 22);
            this.mtbSubscriptDate.TabIndex = 3;
            // 
            // cbStatus
            // 
            this.cbStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbStatus.Location = new Point(128, 149);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.Size = new Size(120, 21);
            this.cbStatus.TabIndex = 4;
            // 
            // tbObservation
            // 
            this.tbObservation.Location = new Point(128, 177);
            this.tbObservation.Multiline = true;
            this.tbObservation.Name = "tbObservation";
            this.tbObservation.Size = new Size(300, 45);
            this.tbObservation.TabIndex = 5;
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.btnValidate.Location = new Point(353, 234);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 26);
            this.btnValidate.TabIndex = 6;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new EventHandler(this.btnValidate_Click);
            // 
            // ufBusSubscription
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(450, 272);
            this.Controls.AddRange(new Control[] { this.lHead, this.label1, this.tbCode, this.label2, this.tbStudent, this.label3, this.tbBusSubscriptFeeBusLine, this.label4, this.mtbSubscriptDate, this.label5, this.cbStatus, this.label6, this.tbObservation, this.btnValidate });
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ufBusSubscription";
            this.ShowIcon = false;
            this.Text = "Modifier souscription ligne de bus :: Transport";
            this.Load += new EventHandler(this.ufBusSubscription_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
