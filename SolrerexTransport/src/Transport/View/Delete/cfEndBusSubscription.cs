/*
 * Ends one bus subscription by setting its status to Canceled with a stated reason. On load,
 * read-only boxes show its code, student, line with period, and status, while the editable reason
 * box starts with the current observation. The button needs an explicit Yes. It then calls
 * DbManager.UpdateBusSubscription with the same id and subscription date, status Canceled, and the
 * trimmed reason text. Only when that call returns true is the flag read through
 * ICalledForm.SuccessOperation set and DialogResult set to OK.
 */
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Delete
{
    /// <summary>
    /// Ends a bus subscription: after confirmation its status becomes Canceled, with the reason
    /// written in its observation. The subscription and its payments are kept.
    /// </summary>
    public class cfEndBusSubscription : Form, ICalledForm
    {
        /// <summary>
        /// Never changed here; only its id, date and display strings are read.
        /// </summary>
        private readonly BusSubscription _busSubscription;
        /// <summary>
        /// Stays false when the user declines or the update returns false, so the caller can tell
        /// whether anything changed.
        /// </summary>
        private bool _successOperation;
        /// <summary>
        /// True only after the subscription has been ended.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        public cfEndBusSubscription(BusSubscription busSubscription)
        {
            InitializeComponent();
            _busSubscription = busSubscription;
        }

        private void cfEndBusSubscription_Load(object sender, EventArgs e)
        {
            // Deferred until after Load returns, like the other forms of this set.
            BeginInvoke((MethodInvoker)(() =>
            {
                tbCode.Text = _busSubscription.code;
                tbStudent.Text = _busSubscription.StudentStr;
                tbBusLine.Text = _busSubscription.BusLineStr + " :: " + _busSubscription.PeriodStr;
                tbStatus.Text = _busSubscription.StatusStr;
                // Whatever text this box holds when the button is pressed, trimmed, replaces the
                // observation, so the old text is kept unless the user edits it.
                tbObservation.Text = _busSubscription.observation;
            }));
        }

        private void btnEnd_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so Enter alone does not confirm; No and Cancel both
            // leave the form open with nothing changed.
            if (Helper.MsgBox(
                "Confirmez-vous la fin de cette souscription de ligne de bus ? Elle sera annulée.",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                // The subscription date is passed back unchanged so that only status and
                // observation differ; a false result ends the handler with no message.
                if (DbManager.UpdateBusSubscription(_busSubscription.id, _busSubscription.subscriptionDate, BusSubscriptionStatus.Canceled, tbObservation.Text.Trim()))
                {
                    _successOperation = true;
                    Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                    // Setting DialogResult closes a modal form by itself; a form shown non-modally
                    // needs the explicit Close below.
                    DialogResult = DialogResult.OK;
                    if (!Modal)
                        Close();
                }
            }
        }

        #region Designer Generated Code

        /// <summary>
        /// Stays null here, so Dispose only forwards to the base class.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            lHead = new Label();
            label1 = new Label();
            tbCode = new TextBox();
            label2 = new Label();
            tbStudent = new TextBox();
            label3 = new Label();
            tbBusLine = new TextBox();
            label4 = new Label();
            tbStatus = new TextBox();
            siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            label5 = new Label();
            tbObservation = new TextBox();
            button1 = new Button();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Text = "Mettre fin à la souscription";
            // 
            // label1 / tbCode
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 40);
            label1.Text = "Code";
            tbCode.Location = new System.Drawing.Point(103, 37);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(300, 22);
            tbCode.TabIndex = 0;
            // 
            // label2 / tbStudent
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 68);
            label2.Text = "Elève";
            tbStudent.Location = new System.Drawing.Point(103, 65);
            tbStudent.Name = "tbStudent";
            tbStudent.ReadOnly = true;
            tbStudent.Size = new System.Drawing.Size(300, 22);
            tbStudent.TabIndex = 1;
            // 
            // label3 / tbBusLine
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(24, 96);
            label3.Text = "Ligne de bus";
            tbBusLine.Location = new System.Drawing.Point(103, 93);
            tbBusLine.Name = "tbBusLine";
            tbBusLine.ReadOnly = true;
            tbBusLine.Size = new System.Drawing.Size(300, 22);
            tbBusLine.TabIndex = 2;
            // 
            // label4 / tbStatus
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 124);
            label4.Text = "Statut";
            tbStatus.Location = new System.Drawing.Point(103, 121);
            tbStatus.Name = "tbStatus";
            tbStatus.ReadOnly = true;
            tbStatus.Size = new System.Drawing.Size(120, 22);
            tbStatus.TabIndex = 3;
            // 
            // siticoneSeparator1
            // 
            siticoneSeparator1.Location = new System.Drawing.Point(27, 149);
            siticoneSeparator1.Name = "siticoneSeparator1";
            siticoneSeparator1.Size = new System.Drawing.Size(376, 10);
            siticoneSeparator1.TabIndex = 4;
            // 
            // label5 / tbObservation
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(24, 165);
            label5.Text = "Motif";
            tbObservation.Location = new System.Drawing.Point(103, 162);
            tbObservation.Multiline = true;
            tbObservation.Name = "tbObservation";
            tbObservation.Size = new System.Drawing.Size(300, 45);
            tbObservation.TabIndex = 5;
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(325, 220);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 25);
            button1.TabIndex = 6;
            button1.Text = "Terminer";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnEnd_Click;
            // 
            // cfEndBusSubscription
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(425, 257);
            Controls.AddRange(new Control[] { lHead, label1, tbCode, label2, tbStudent, label3, tbBusLine, label4, tbStatus, siticoneSeparator1, label5, tbObservation, button1 });
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "cfEndBusSubscription";
            ShowIcon = false;
            Text = "Fin de souscription :: Transport";
            Load += cfEndBusSubscription_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private Label lHead;
        private Label label1;
        private TextBox tbCode;
        private Label label2;
        private TextBox tbStudent;
        private Label label3;
        private TextBox tbBusLine;
        private Label label4;
        private TextBox tbStatus;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private Label label5;
        private TextBox tbObservation;
        private Button button1;

        #endregion
    }
}
