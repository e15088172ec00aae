/*
 * Displays one presence pointing and, unless opened with ActionType.Show, lets the user change its
 * type, justification, justification date and notes, written back through
 * DbManager.UpdatePresenceStudentPointing. The constructor binds the type list, the Load handler
 * queues the filling of the controls, and btnValidate_Click checks the input, dates an undated
 * justification to today and saves. A successful save sets the flag read through
 * ICalledForm.SuccessOperation and sets DialogResult to OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Shared.Common.DataTables.Manager;
using Shared.Common.Enumeration;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.Other
{
    /// <summary>
    /// Shows one presence pointing (View/Show) or lets the user change its type, justification
    /// and notes (any other action).
    /// </summary>
    public class vufPresenceStudentPointing : Form, ICalledForm
    {
        /// <summary>
        /// Read on Load through Enrollment (Student, SchoolClass) and StudentAttendanceBookDetail,
        /// so those references must be non-null or the filling throws; saving uses only its id.
        /// </summary>
        private PresenceStudentPointing _presenceStudentPointing;
        /// <summary>
        /// Only ActionType.Show changes behaviour; every other value leaves the form editable.
        /// </summary>
        private ActionType _action;

        private bool _successOperation;
        /// <summary>
        /// True once the changes are saved.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        private IContainer components;
        private Label lHead;
        private Label label1;
        private TextBox tbStudent;
        private Label label2;
        private TextBox tbSchoolClass;
        private Label label3;
        private TextBox tbAttendanceBookDetail;
        private Label label4;
        private TextBox tbPointingDate;
        private Label label5;
        private ComboBox cbPointingType;
        private Label label6;
        private TextBox tbJustification;
        private Label label7;
        private MaskedTextBox mtbJustificationDate;
        private Label label8;
        private TextBox tbNotes;
        private Button btnValidate;
        private Button btnClose;

        public vufPresenceStudentPointing(PresenceStudentPointing ppp, ActionType action)
        {
            InitializeComponent();
            _presenceStudentPointing = ppp;
            _action = action;
            // The combo is bound before Load runs, so its items exist when SelectedValue is
            // matched against the "value" member. The "display" and "value" names must match
            // members of what GetPointingTypes returns.
            cbPointingType.DataSource = new PointingTypeManager().GetPointingTypes(false);
            cbPointingType.DisplayMember = "display";
            cbPointingType.ValueMember = "value";
        }

        private void vufPresenceStudentPointing_Load(object sender, EventArgs e)
        {
            // BeginInvoke runs the filling on the UI thread after the Load handler has returned,
            // not inside it.
            BeginInvoke((MethodInvoker)(() =>
            {
                tbStudent.Text = _presenceStudentPointing.Enrollment.Student.ToString();
                tbSchoolClass.Text = _presenceStudentPointing.Enrollment.SchoolClass.ToString();
                tbAttendanceBookDetail.Text = _presenceStudentPointing.StudentAttendanceBookDetail.ToString();
                tbPointingDate.Text = _presenceStudentPointing.PointingDate;
                // The list stores the types as their numbers.
                cbPointingType.SelectedValue = (int)_presenceStudentPointing.PointingType;
                tbJustification.Text = _presenceStudentPointing.justification;
                if (_presenceStudentPointing.justificationDate.HasValue)
                    mtbJustificationDate.Text = _presenceStudentPointing.justificationDate.Value.ToString("dd/MM/yyyy");
                tbNotes.Text = _presenceStudentPointing.notes;

                // Viewing only: nothing can be changed.
                if (_action == ActionType.Show)
                {
                    cbPointingType.Enabled = false;
                    tbJustification.ReadOnly = true;
                    mtbJustificationDate.ReadOnly = true;
                    tbNotes.ReadOnly = true;
                    // Hiding Valider is what prevents saving in this mode; Fermer still closes the
                    // form.
                    btnValidate.Visible = false;
                }
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            PresenceStudentPointingType? pointingType = null;
            // If SelectedValue is null or not a boxed value of the enum's underlying type, the
            // cast throws. The empty catch then leaves pointingType null, which is reported below
            // as an invalid type.
            try { pointingType = (PresenceStudentPointingType)cbPointingType.SelectedValue; } catch { }
            string justification = tbJustification.Text.Trim();
            string notes = tbNotes.Text.Trim();
            DateTime? justificationDate = null;
            // An incomplete or impossible entry, such as day 31 in month 02, fails the exact parse
            // and is handled like an empty box.
            if (DateTime.TryParseExact(mtbJustificationDate.Text, "dd/MM/yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime date))
                justificationDate = date;

            string message = null;
            // Only the first failing check is reported; the justification text is required only
            // for the Justification type.
            if (pointingType == null)
                message = "Type de pointage invalide.";
            else if (pointingType == PresenceStudentPointingType.Justification && justification == string.Empty)
                message = "Veuillez saisir le motif de la justification.";

            if (message != null)
            {
                Helper.MsgBox(message, MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // A justification without a date is dated today.
            if (pointingType == PresenceStudentPointingType.Justification && justificationDate == null)
                justificationDate = DateTime.Today;

            // Justification and notes go out trimmed, possibly empty; for other types a date is
            // sent only if one was typed. A false result leaves the form open and the flag false.
            if (DbManager.UpdatePresenceStudentPointing(_presenceStudentPointing.id, pointingType.Value, justification, justificationDate, notes))
            {
                _successOperation = true;
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Setting DialogResult closes a form shown with ShowDialog by itself, so only a
                // modeless form needs the explicit Close.
                DialogResult = DialogResult.OK;
                if (!Modal)
                    Close();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Fields sit in one column at x 15, 275 px wide; each label is 16 px above its field.
        /// </summary>
        private void SetupField(Label label, string labelText, Control field, string name, int y, int height, int tabIndex)
        {
            label.AutoSize = true;
            // The label sits 16 px above and 3 px left of its field, and its name comes from the
            // tab index, e.g. tab index 5 gives label5.
            label.Location = new Point(12, y - 16);
            label.Name = "label" + tabIndex;
            label.Text = labelText;
            field.Location = new Point(15, y);
            field.Name = name;
            // Every field is 360 px wide; the justification date box is narrowed to 100 px after
            // its call.
            field.Size = new Size(360, height);
            field.TabIndex = tabIndex;
            Controls.Add(label);
            Controls.Add(field);
        }

        /// <summary>
        /// Each row starts 20 px below the previous field's bottom, e.g. 264 + 44 + 20 = 328 after
        /// the multiline justification box.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            tbStudent = new TextBox();
            label2 = new Label();
            tbSchoolClass = new TextBox();
            label3 = new Label();
            tbAttendanceBookDetail = new TextBox();
            label4 = new Label();
            tbPointingDate = new TextBox();
            label5 = new Label();
            cbPointingType = new ComboBox();
            label6 = new Label();
            tbJustification = new TextBox();
            label7 = new Label();
            mtbJustificationDate = new MaskedTextBox();
            label8 = new Label();
            tbNotes = new TextBox();
            btnValidate = new Button();
            btnClose = new Button();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(12, 9);
            lHead.Name = "lHead";
            lHead.Text = "Pointage de présence";
            Controls.Add(lHead);
            // 
            // fields
            // 
            tbStudent.ReadOnly = true;
            tbSchoolClass.ReadOnly = true;
            tbAttendanceBookDetail.ReadOnly = true;
            tbPointingDate.ReadOnly = true;
            cbPointingType.DropDownStyle = ComboBoxStyle.DropDownList;
            tbJustification.Multiline = true;
            mtbJustificationDate.Mask = "00/00/0000";
            tbNotes.Multiline = true;
            SetupField(label1, "Elève", tbStudent, "tbStudent", 55, 22, 1);
            SetupField(label2, "Classe", tbSchoolClass, "tbSchoolClass", 97, 22, 2);
            SetupField(label3, "Journal présence", tbAttendanceBookDetail, "tbAttendanceBookDetail", 139, 22, 3);
            SetupField(label4, "Pointage", tbPointingDate, "tbPointingDate", 181, 22, 4);
            SetupField(label5, "Type de pointage", cbPointingType, "cbPointingType", 223, 21, 5);
            SetupField(label6, "Justification", tbJustification, "tbJustification", 264, 44, 6);
            SetupField(label7, "Date justification", mtbJustificationDate, "mtbJustificationDate", 328, 22, 7);
            mtbJustificationDate.Width = 100;
            SetupField(label8, "Notes", tbNotes, "tbNotes", 370, 44, 8);
            // 
            // btnValidate
            // 
            btnValidate.Location = new Point(219, 425);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 9;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += new EventHandler(btnValidate_Click);
            // 
            // btnClose
            // 
            btnClose.Location = new Point(300, 425);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(75, 26);
            btnClose.TabIndex = 10;
            btnClose.Text = "Fermer";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += new EventHandler(btnClose_Click);
            // 
            // vufPresenceStudentPointing
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(390, 463);
            Controls.Add(btnValidate);
            Controls.Add(btnClose);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "vufPresenceStudentPointing";
            ShowIcon = false;
            Text = "Pointage de présence :: Discipline";
            Load += new EventHandler(vufPresenceStudentPointing_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
