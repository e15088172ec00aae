/*
 * Shows one bus line read-only, with its usage counts, and deletes it from the database once the
 * user confirms. The constructor stores the line. The Load handler queues the filling of the
 * fields. The delete button asks for confirmation before calling DbManager. A successful delete
 * sets the flag exposed through ICalledForm.SuccessOperation and sets DialogResult to OK, so the
 * caller can tell whether anything changed.
 */
using System;
using System.Windows.Forms;

using Shared.DataAccess.Manager;
using Shared.DataAccess.Entity;
using Shared.Common.Utility;
using Shared.Common.Interface;

namespace Solrerex.Transport.View.Delete
{
    public class dfBusLine : Form, ICalledForm
    {
        // Ligne de bus cible
        private BusLine _busLine;

        // Success operation
        private bool _successOperation = false;
        /// <summary>
        /// Explicit interface member, so it can only be read through an ICalledForm reference. It
        /// stays false unless DeleteBusLine returns true.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        /// <summary>
        /// The line is dereferenced in Load and in the delete handler, so it must not be null.
        /// </summary>
        public dfBusLine(BusLine busLine)
        {
            InitializeComponent();

            _busLine = busLine;
        }

        private void dfBusLine_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the filling on the UI thread, so it runs after the Load handler
            // has returned.
            BeginInvoke((MethodInvoker)(() =>
            {
                // Affichage ligne de bus
                tbCode.Text = _busLine.code;
                tbBusLine.Text = _busLine.name;
                checkInActivity.Checked = _busLine.active;
                tbDescription.Text = _busLine.description;
                tbTrajectoire.Text = _busLine.route;

                // The tuple is read in the order schedules, vehicles, fees, subscriptions. On null
                // the counters keep their default values.
                Tuple<int, int, int, int> stat = DbManager.GetStatBusLine(_busLine.id);
                if (stat != null)
                {
                    nudNbSchedules.Value = stat.Item1;
                    nudNbVehicles.Value = stat.Item2;
                    nudNbFees.Value = stat.Item3;
                    nudNbSubscriptions.Value = stat.Item4;
                }
            }));
        }

        private void btnSupprimer_Click(object sender, EventArgs e)
        {
            // Only Yes goes on to delete. No, Cancel and closing the box do nothing. Button3,
            // Cancel, is the default.
            if (Helper.MsgBox(
                "Confirmez-vous la suppression définitive de cette ligne de bus ? Cela entraînera aussi la suppression de toutes les relations (horaire, véhicule, souscription, point d'arrêt) où elle est référencée. Cette action est irréversible !",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            {
                // Enregistrement en base de données
                if (DbManager.DeleteBusLine(_busLine.id))
                {
                    // If DeleteBusLine returns false, the form stays open and nothing is shown
                    // here.
                    _successOperation = true;

                    Helper.MsgBox("Suppression effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    // On a modal form, setting DialogResult already closes it. A non-modal form
                    // needs the explicit Close.
                    DialogResult = DialogResult.OK;
                    if (!Modal)
                        Close();
                }
            }
        }

        #region Designer Generated Code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Every field is read-only and the checkbox is disabled. MinimumSize equals MaximumSize,
        /// so the window cannot be resized.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            label4 = new Label();
            nudNbSubscriptions = new CysaNo.SellaraNumericUpDown();
            label3 = new Label();
            label2 = new Label();
            nudNbVehicles = new CysaNo.SellaraNumericUpDown();
            nudNbSchedules = new CysaNo.SellaraNumericUpDown();
            siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            checkInActivity = new CheckBox();
            label1 = new Label();
            tbBusLine = new TextBox();
            siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            tbDescription = new TextBox();
            label5 = new Label();
            label6 = new Label();
            tbTrajectoire = new TextBox();
            button1 = new Button();
            label7 = new Label();
            nudNbFees = new CysaNo.SellaraNumericUpDown();
            label8 = new Label();
            tbCode = new TextBox();
            ((System.ComponentModel.ISupportInitialize)nudNbSubscriptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNbVehicles).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNbSchedules).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nudNbFees).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            lHead.Location = new System.Drawing.Point(12, 9);
            lHead.Name = "lHead";
            lHead.Size = new System.Drawing.Size(180, 19);
            lHead.TabIndex = 5;
            lHead.Text = "Supprimer ligne de bus";
            // 
            // label4
            // 
            label4.Anchor = AnchorStyles.Top;
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(24, 170);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(95, 13);
            label4.TabIndex = 35;
            label4.Text = "Nb Souscriptions";
            // 
            // nudNbSubscriptions
            // 
            nudNbSubscriptions.Anchor = AnchorStyles.Top;
            nudNbSubscriptions.Location = new System.Drawing.Point(27, 186);
            nudNbSubscriptions.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNbSubscriptions.Name = "nudNbSubscriptions";
            nudNbSubscriptions.ReadOnly = true;
            nudNbSubscriptions.Size = new System.Drawing.Size(107, 22);
            nudNbSubscriptions.TabIndex = 34;
            nudNbSubscriptions.TextAlign = HorizontalAlignment.Right;
            // 
            // label3
            // 
            label3.Anchor = AnchorStyles.Top;
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(137, 129);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(73, 13);
            label3.TabIndex = 33;
            label3.Text = "Nb Véhicules";
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.Top;
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(24, 129);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(68, 13);
            label2.TabIndex = 32;
            label2.Text = "Nb Horaires";
            // 
            // nudNbVehicles
            // 
            nudNbVehicles.Anchor = AnchorStyles.Top;
            nudNbVehicles.Location = new System.Drawing.Point(140, 145);
            nudNbVehicles.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNbVehicles.Name = "nudNbVehicles";
            nudNbVehicles.ReadOnly = true;
            nudNbVehicles.Size = new System.Drawing.Size(107, 22);
            nudNbVehicles.TabIndex = 31;
            nudNbVehicles.TextAlign = HorizontalAlignment.Right;
            // 
            // nudNbSchedules
            // 
            nudNbSchedules.Anchor = AnchorStyles.Top;
            nudNbSchedules.Location = new System.Drawing.Point(27, 145);
            nudNbSchedules.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNbSchedules.Name = "nudNbSchedules";
            nudNbSchedules.ReadOnly = true;
            nudNbSchedules.Size = new System.Drawing.Size(107, 22);
            nudNbSchedules.TabIndex = 30;
            nudNbSchedules.TextAlign = HorizontalAlignment.Right;
            // 
            // siticoneSeparator1
            // 
            siticoneSeparator1.Anchor = AnchorStyles.Top;
            siticoneSeparator1.Location = new System.Drawing.Point(27, 116);
            siticoneSeparator1.Name = "siticoneSeparator1";
            siticoneSeparator1.Size = new System.Drawing.Size(333, 10);
            siticoneSeparator1.TabIndex = 29;
            // 
            // checkInActivity
            // 
            checkInActivity.Anchor = AnchorStyles.Top;
            checkInActivity.AutoSize = true;
            checkInActivity.Enabled = false;
            checkInActivity.Location = new System.Drawing.Point(103, 93);
            checkInActivity.Name = "checkInActivity";
            checkInActivity.Size = new System.Drawing.Size(117, 17);
            checkInActivity.TabIndex = 28;
            checkInActivity.Text = "Ligne en activité ?";
            checkInActivity.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.Top;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(24, 68);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(73, 13);
            label1.TabIndex = 27;
            label1.Text = "Ligne de bus";
            // 
            // tbBusLine
            // 
            tbBusLine.Anchor = AnchorStyles.Top;
            tbBusLine.Location = new System.Drawing.Point(103, 65);
            tbBusLine.Name = "tbBusLine";
            tbBusLine.ReadOnly = true;
            tbBusLine.Size = new System.Drawing.Size(257, 22);
            tbBusLine.TabIndex = 26;
            // 
            // siticoneSeparator2
            // 
            siticoneSeparator2.Anchor = AnchorStyles.Top;
            siticoneSeparator2.Location = new System.Drawing.Point(27, 214);
            siticoneSeparator2.Name = "siticoneSeparator2";
            siticoneSeparator2.Size = new System.Drawing.Size(333, 10);
            siticoneSeparator2.TabIndex = 36;
            // 
            // tbDescription
            // 
            tbDescription.Anchor = AnchorStyles.Top;
            tbDescription.Location = new System.Drawing.Point(27, 243);
            tbDescription.Multiline = true;
            tbDescription.Name = "tbDescription";
            tbDescription.ReadOnly = true;
            tbDescription.Size = new System.Drawing.Size(333, 40);
            tbDescription.TabIndex = 37;
            // 
            // label5
            // 
            label5.Anchor = AnchorStyles.Top;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(24, 227);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(66, 13);
            label5.TabIndex = 38;
            label5.Text = "Description";
            // 
            // label6
            // 
            label6.Anchor = AnchorStyles.Top;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(24, 286);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(60, 13);
            label6.TabIndex = 40;
            label6.Text = "Trajectoire";
            // 
            // tbTrajectoire
            // 
            tbTrajectoire.Anchor = AnchorStyles.Top;
            tbTrajectoire.Location = new System.Drawing.Point(27, 302);
            tbTrajectoire.Multiline = true;
            tbTrajectoire.Name = "tbTrajectoire";
            tbTrajectoire.ReadOnly = true;
            tbTrajectoire.Size = new System.Drawing.Size(333, 40);
            tbTrajectoire.TabIndex = 39;
            // 
            // button1
            // 
            button1.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button1.Location = new System.Drawing.Point(295, 360);
            button1.Name = "button1";
            button1.Size = new System.Drawing.Size(78, 25);
            button1.TabIndex = 41;
            button1.Text = "Supprimer";
            button1.UseVisualStyleBackColor = true;
            button1.Click += btnSupprimer_Click;
            // 
            // label7
            // 
            label7.Anchor = AnchorStyles.Top;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(250, 129);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(49, 13);
            label7.TabIndex = 43;
            label7.Text = "Nb Frais";
            // 
            // nudNbFees
            // 
            nudNbFees.Anchor = AnchorStyles.Top;
            nudNbFees.Location = new System.Drawing.Point(253, 145);
            nudNbFees.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            nudNbFees.Name = "nudNbFees";
            nudNbFees.ReadOnly = true;
            nudNbFees.Size = new System.Drawing.Size(107, 22);
            nudNbFees.TabIndex = 42;
            nudNbFees.TextAlign = HorizontalAlignment.Right;
            // 
            // label8
            // 
            label8.Anchor = AnchorStyles.Top;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(24, 40);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 13);
            label8.TabIndex = 45;
            label8.Text = "Code";
            // 
            // tbCode
            // 
            tbCode.Anchor = AnchorStyles.Top;
            tbCode.Location = new System.Drawing.Point(103, 37);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(257, 22);
            tbCode.TabIndex = 44;
            // 
            // dfBusLine
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(385, 397);
            Controls.Add(label8);
            Controls.Add(tbCode);
            Controls.Add(label7);
            Controls.Add(nudNbFees);
            Controls.Add(button1);
            Controls.Add(label6);
            Controls.Add(tbTrajectoire);
            Controls.Add(label5);
            Controls.Add(tbDescription);
            Controls.Add(siticoneSeparator2);
            Controls.Add(label4);
            Controls.Add(nudNbSubscriptions);
            Controls.Add(label3);
            Controls.Add(label2);
            Controls.Add(nudNbVehicles);
            Controls.Add(nudNbSchedules);
            Controls.Add(siticoneSeparator1);
            Controls.Add(checkInActivity);
            Controls.Add(label1);
            Controls.Add(tbBusLine);
            Controls.Add(lHead);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(401, 436);
            MinimumSize = new System.Drawing.Size(401, 436);
            Name = "dfBusLine";
            ShowIcon = false;
            Text = "Supprimer ligne de bus :: Transport";
            Load += dfBusLine_Load;
            ((System.ComponentModel.ISupportInitialize)nudNbSubscriptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudNbVehicles).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudNbSchedules).EndInit();
            ((System.ComponentModel.ISupportInitialize)nudNbFees).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        private Label lHead;
        private Label label4;
        private NumericUpDown nudNbSubscriptions;
        private Label label3;
        private Label label2;
        private NumericUpDown nudNbVehicles;
        private NumericUpDown nudNbSchedules;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private CheckBox checkInActivity;
        private Label label1;
        private TextBox tbBusLine;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private TextBox tbDescription;
        private Label label5;
        private Label label6;
        private TextBox tbTrajectoire;
        private Button button1;
        private Label label7;
        private NumericUpDown nudNbFees;
        private Label label8;
        private TextBox tbCode;

        #endregion
    }
}
