/*
 * Lists the school classes not yet linked to one attendance book detail and links each class the
 * user ticks to that detail. The load handler fills the read-only box and the checked list. The
 * validate handler inserts one link per ticked class, removes each saved class from the list and
 * sets the success flag that callers read through ICalledForm.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.Wizard
{
    /// <summary>
    /// Adds several classes at once to an attendance journal: the classes not yet linked to it
    /// are listed, the ticked ones are linked.
    /// </summary>
    public class wfAddClassABDs : Form, ICalledForm
    {
        /// <summary>
        /// Supplies the id used both to find the already linked classes and as the detail key of
        /// each insert.
        /// </summary>
        private StudentAttendanceBookDetail _attendanceBookDetail;

        private bool _successOperation;
        /// <summary>
        /// True once at least one class has been linked, so that the caller reloads its list.
        /// </summary>
        bool ICalledForm.SuccessOperation { get { return _successOperation; } }

        private IContainer components;
        private Label lHead;
        private TextBox tbAttendanceBookDetail;
        private CheckedListBox clbClasses;
        private Button btnValidate;
        private Button btnCancel;

        public wfAddClassABDs(StudentAttendanceBookDetail attendanceBookDetail)
        {
            InitializeComponent();
            _attendanceBookDetail = attendanceBookDetail;
        }

        private void wfAddClassABDs_Load(object sender, EventArgs e)
        {
            // Queued on the UI thread, so the filling runs after the Load handler has returned.
            BeginInvoke((MethodInvoker)(() =>
            {
                tbAttendanceBookDetail.Text = _attendanceBookDetail.ToString();
                var linkedIds = DbManager.GetStudentAttendanceSchoolClasses(_attendanceBookDetail.id).Select(c => c.schoolClassId).ToList();
                // Only unlinked classes are offered; with classes 1 to 5 and links to 3 and 5, the
                // list shows 1, 2 and 4.
                clbClasses.Items.AddRange(DbManager.GetSchoolClasses().Where(c => !linkedIds.Contains(c.id)).ToArray());
            }));
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var classes = clbClasses.CheckedItems.Cast<SchoolClass>().ToList();
            // With nothing ticked, nothing is saved and the form stays open.
            if (classes.Count == 0)
            {
                Helper.MsgBox("Veuillez cocher au moins une classe.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            // Each class is linked on its own; the ones already saved stay if a later one fails.
            foreach (var schoolClass in classes)
            {
                if (!DbManager.InsertStudentAttendanceSchoolClass(schoolClass.id, _attendanceBookDetail.id, null, null))
                {
                    // Leaves without the success message or closing; the failed class and those
                    // after it stay ticked in the list.
                    return;
                }
                _successOperation = true;
                // Removing a saved class keeps a second click from inserting it again.
                clbClasses.Items.Remove(schoolClass);
            }

            Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            DialogResult = DialogResult.OK;
            // A modal form already closes when DialogResult is set, so Close is needed only for a
            // non-modal one.
            if (!Modal)
                Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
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

        private void InitializeComponent()
        {
            lHead = new Label();
            tbAttendanceBookDetail = new TextBox();
            clbClasses = new CheckedListBox();
            btnValidate = new Button();
            btnCancel = new Button();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(12, 9);
            lHead.Name = "lHead";
            lHead.TabIndex = 0;
            lHead.Text = "Ajout multiple de classes";
            // 
            // tbAttendanceBookDetail
            // 
            tbAttendanceBookDetail.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tbAttendanceBookDetail.Location = new Point(15, 38);
            tbAttendanceBookDetail.Name = "tbAttendanceBookDetail";
            tbAttendanceBookDetail.ReadOnly = true;
            tbAttendanceBookDetail.Size = new Size(330, 22);
            tbAttendanceBookDetail.TabIndex = 1;
            // 
            // clbClasses
            // 
            clbClasses.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            clbClasses.CheckOnClick = true;
            clbClasses.FormattingEnabled = true;
            clbClasses.Location = new Point(15, 68);
            clbClasses.Name = "clbClasses";
            clbClasses.Size = new Size(330, 242);
            clbClasses.TabIndex = 2;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(189, 320);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 3;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += new EventHandler(btnValidate_Click);
            // 
            // btnCancel
            // 
            btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnCancel.Location = new Point(270, 320);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 4;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += new EventHandler(btnCancel_Click);
            // 
            // wfAddClassABDs
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(360, 358);
            Controls.Add(lHead);
            Controls.Add(tbAttendanceBookDetail);
            Controls.Add(clbClasses);
            Controls.Add(btnValidate);
            Controls.Add(btnCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(376, 397);
            Name = "wfAddClassABDs";
            ShowIcon = false;
            Text = "Ajout multiple :: Journal présence";
            Load += new EventHandler(wfAddClassABDs_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
