/*
 * Lets the user pick a register of the current school year, then one of its journals, then a class
 * linked to that journal, and lists the pupils of that class, each with a presence tick box. The
 * three combo boxes form a chain: each choice reloads the next list, and the class choice reloads
 * the grid, whose rows carry enrollment ids in their tags. The pointings read for the grid are
 * kept in a dictionary that the detail action also uses, so it can only open a pupil who already
 * has a pointing. Saving sends one present or absent value per listed enrollment and then rebuilds
 * the grid from the database.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PellaLor.View.Other;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

namespace PellaLor.View.UC
{
    /// <summary>
    /// Presence pointing: for a journal of a register of the current school year and one of the
    /// classes linked to it, the pupils of the class are ticked present (or left absent) and
    /// saved; "Détail" opens a pupil's pointing to justify or change it.
    /// </summary>
    public class fPresenceStudentPointing : Form
    {
        /// <summary>
        /// The pointings of the listed pupils, by enrollment id.
        /// </summary>
        private Dictionary<long, PresenceStudentPointing> _pointings = new Dictionary<long, PresenceStudentPointing>();

        private IContainer components;
        private Label lHead;
        private Label label1;
        private ComboBox cbAttendanceBook;
        private Label label2;
        private ComboBox cbAttendanceBookDetail;
        private Label label3;
        private ComboBox cbSchoolClass;
        private DataGridView dgvStudents;
        private DataGridViewTextBoxColumn colNo;
        private DataGridViewTextBoxColumn colStudent;
        /// <summary>
        /// The only column not set read-only, so it holds the only cells the user can change in the
        /// grid.
        /// </summary>
        private DataGridViewCheckBoxColumn colPresent;
        private DataGridViewTextBoxColumn colPointing;
        private Button btnValidate;
        private Button btnRefresh;
        private Button btnDetail;

        public fPresenceStudentPointing()
        {
            InitializeComponent();
        }

        private void fPresenceStudentPointing_Load(object sender, EventArgs e)
        {
            // Queues the loading on the form's message loop, so it runs after the Load handler has
            // returned rather than inside it.
            BeginInvoke(new MethodInvoker(() =>
            {
                var attendanceBooks = DbManager.GetStudentAttendanceBooks(DbManager.GetCurrentSchoolYear()?.id);
                // A placeholder entry flagged IsNull is put at the head of the list, so it is what
                // the box shows first.
                attendanceBooks.Insert(0, new StudentAttendanceBook { IsNull = true });
                cbAttendanceBook.DataSource = attendanceBooks;
                // Hooked once the first list is bound, so that each choice reloads the next list.
                cbAttendanceBook.SelectedIndexChanged += (s2, e2) => LoadCbAttendanceBookDetails();
                // The list was bound before its handler was attached, so the journals for the
                // first choice are loaded by this explicit call; each later step of the chain
                // follows the same pattern, ending with the grid.
                LoadCbAttendanceBookDetails();
                cbAttendanceBookDetail.SelectedIndexChanged += (s2, e2) => LoadCbSchoolClasses();
                LoadCbSchoolClasses();
                cbSchoolClass.SelectedIndexChanged += (s2, e2) => LoadDgvStudents();
                LoadDgvStudents();
            }));
        }

        private void LoadCbAttendanceBookDetails()
        {
            var attendanceBook = cbAttendanceBook.SelectedItem as StudentAttendanceBook;
            // When nothing is selected the cast gives null and an empty list is used, so the
            // placeholder below is still the only entry.
            var details = attendanceBook != null ? DbManager.GetStudentAttendanceBookDetails(attendanceBook.id) : new List<StudentAttendanceBookDetail>();
            details.Insert(0, new StudentAttendanceBookDetail { IsNull = true });
            cbAttendanceBookDetail.DataSource = details;
        }

        /// <summary>
        /// Only the classes linked to the journal are pointed in it.
        /// </summary>
        private void LoadCbSchoolClasses()
        {
            var attendanceBookDetail = cbAttendanceBookDetail.SelectedItem as StudentAttendanceBookDetail;
            var classes = attendanceBookDetail != null ? DbManager.GetStudentAttendanceSchoolClasses(attendanceBookDetail.id).Select(c => c.SchoolClass).ToList() : new List<SchoolClass>();
            classes.Insert(0, new SchoolClass { IsNull = true });
            cbSchoolClass.DataSource = classes;
        }

        /// <summary>
        /// One row per pupil of the class in the register's school year, ticked when pointed
        /// present; pupils not yet pointed are ticked too, as a roll call starts from presence.
        /// </summary>
        private void LoadDgvStudents()
        {
            dgvStudents.Rows.Clear();
            _pointings.Clear();
            var attendanceBook = cbAttendanceBook.SelectedItem as StudentAttendanceBook;
            var attendanceBookDetail = cbAttendanceBookDetail.SelectedItem as StudentAttendanceBookDetail;
            var schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            if (attendanceBook == null || attendanceBookDetail == null || schoolClass == null)
                return;

            // ToDictionary throws if two pointings share an enrollment id, so this relies on each
            // enrollment having at most one pointing in a journal for the class.
            _pointings = DbManager.GetPresencesStudentPointing(attendanceBookDetail.id, PresenceStudentPointingType.All, null, schoolClass.id).ToDictionary(p => p.enrollmentId);
            // Enrollments come from the register's school year rather than the current one, and
            // are sorted by full name, so the row number is the alphabetical rank.
            var enrollments = DbManager.GetEnrollments(schoolYearId: attendanceBook.schoolYearId, schoolClassId: schoolClass.id).OrderBy(en => en.Student.FullName).ToList();
            int i = 0;
            foreach (var enrollment in enrollments)
            {
                i++;
                // When the pupil has no pointing, pointing stays null.
                _pointings.TryGetValue(enrollment.id, out var pointing);
                // A pupil with no pointing is ticked and shows "---"; a pupil pointed Present is
                // ticked; one with any other type is left unticked and shows that type's formatted
                // text.
                int index = dgvStudents.Rows.Add(i.ToString(), enrollment.Student.FullName, pointing == null || pointing.PointingType == PresenceStudentPointingType.Present, pointing != null ? pointing.PointingType.FormatItem() : "---");
                // The tag is the enrollment id, which both saving and the detail action read back
                // as a long.
                dgvStudents.Rows[index].Tag = enrollment.id;
            }
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            var attendanceBookDetail = cbAttendanceBookDetail.SelectedItem as StudentAttendanceBookDetail;
            if (attendanceBookDetail == null || dgvStudents.Rows.Count == 0)
            {
                Helper.MsgBox("Veuillez choisir un journal et une classe ayant des élèves.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Commits a tick box edit still in progress, so that the last click is already in the
            // cell's Value when the rows are read.
            dgvStudents.EndEdit();
            // Every row was built by the grid loader, so every tag is an enrollment id; an empty
            // cell value converts to false and counts as absent.
            var presences = dgvStudents.Rows.Cast<DataGridViewRow>().ToDictionary(r => (long)r.Tag, r => Convert.ToBoolean(r.Cells[colPresent.Index].Value));
            if (DbManager.UpdatePresencesStudentPointing(attendanceBookDetail.id, presences))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
                // Reloaded so that the Pointage column shows the types just saved; on failure the
                // grid keeps the user's ticks.
                LoadDgvStudents();
            }
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            LoadDgvStudents();
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            ShowPointing();
        }

        private void dgvStudents_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            ShowPointing();
        }

        /// <summary>
        /// Opens the pointing of the selected pupil, to justify or change it; the list reloads
        /// once it is saved.
        /// </summary>
        private void ShowPointing()
        {
            // A row whose enrollment has no entry in the pointing map, meaning a pupil not yet
            // pointed, falls to the message below.
            if (dgvStudents.SelectedRows.Count > 0 && _pointings.TryGetValue((long)dgvStudents.SelectedRows[0].Tag, out var pointing))
            {
                // The pointing is read again by id rather than taken from the map, which may be
                // older than the database.
                var ppp = DbManager.GetPresenceStudentPointing(pointing.id);
                if (ppp != null)
                {
                    HelperUtility.OFH.OpenShowDialogForm(this, () => LoadDgvStudents(), () => new vufPresenceStudentPointing(ppp, ActionType.Update));
                }
                else
                {
                    Helper.MsgBox("Pointage de présence introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                    // The pointing has vanished since the grid was loaded, so the grid is rebuilt.
                    LoadDgvStudents();
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un élève déjà pointé.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void SetupFilter(Label label, string labelText, ComboBox comboBox, string name, int x, int width)
        {
            // The label sits 3 px left of the box and 16 px above it; the three filters are placed
            // at x 15, 275 and 535.
            label.AutoSize = true;
            label.Location = new Point(x - 3, 35);
            label.Text = labelText;
            // DropDownList stops free typing, so the selection is always one of the bound items.
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.FormattingEnabled = true;
            comboBox.Location = new Point(x, 51);
            comboBox.Name = name;
            comboBox.Size = new Size(width, 21);
            Controls.Add(label);
            Controls.Add(comboBox);
        }

        private void SetupButton(Button button, string name, string text, int x, EventHandler click)
        {
            // Anchored bottom right so the buttons follow the form's corner when it is resized;
            // they sit 81 px apart, a 75 px button plus a 6 px gap.
            button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            button.Location = new Point(x, 421);
            button.Name = name;
            button.Size = new Size(75, 26);
            button.Text = text;
            button.UseVisualStyleBackColor = true;
            button.Click += click;
            Controls.Add(button);
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            label1 = new Label();
            cbAttendanceBook = new ComboBox();
            label2 = new Label();
            cbAttendanceBookDetail = new ComboBox();
            label3 = new Label();
            cbSchoolClass = new ComboBox();
            dgvStudents = new DataGridView();
            colNo = new DataGridViewTextBoxColumn();
            colStudent = new DataGridViewTextBoxColumn();
            colPresent = new DataGridViewCheckBoxColumn();
            colPointing = new DataGridViewTextBoxColumn();
            btnValidate = new Button();
            btnRefresh = new Button();
            btnDetail = new Button();
            ((ISupportInitialize)dgvStudents).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Name = "lHead";
            lHead.Text = "Pointage des présences";
            Controls.Add(lHead);
            // 
            // filters
            // 
            SetupFilter(label1, "Registre", cbAttendanceBook, "cbAttendanceBook", 15, 250);
            SetupFilter(label2, "Journal", cbAttendanceBookDetail, "cbAttendanceBookDetail", 275, 250);
            SetupFilter(label3, "Classe", cbSchoolClass, "cbSchoolClass", 535, 180);
            // 
            // dgvStudents
            // 
            colNo.Width = 40;
            colNo.HeaderText = "No";
            colNo.Name = "colNo";
            colNo.ReadOnly = true;
            colStudent.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colStudent.HeaderText = "Elève";
            colStudent.Name = "colStudent";
            colStudent.ReadOnly = true;
            colPresent.HeaderText = "Présent";
            colPresent.Name = "colPresent";
            colPresent.Width = 60;
            colPointing.HeaderText = "Pointage";
            colPointing.Name = "colPointing";
            colPointing.ReadOnly = true;
            colPointing.Width = 110;
            dgvStudents.AllowUserToAddRows = false;
            dgvStudents.AllowUserToDeleteRows = false;
            dgvStudents.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvStudents.BackgroundColor = SystemColors.Control;
            dgvStudents.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvStudents.Columns.AddRange(new DataGridViewColumn[] { colNo, colStudent, colPresent, colPointing });
            dgvStudents.Location = new Point(15, 82);
            dgvStudents.MultiSelect = false;
            dgvStudents.Name = "dgvStudents";
            dgvStudents.RowHeadersVisible = false;
            dgvStudents.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            dgvStudents.Size = new Size(700, 330);
            dgvStudents.CellDoubleClick += new DataGridViewCellEventHandler(dgvStudents_CellDoubleClick);
            Controls.Add(dgvStudents);
            // 
            // buttons
            // 
            SetupButton(btnDetail, "btnDetail", "Détail", 478, btnDetail_Click);
            SetupButton(btnRefresh, "btnRefresh", "Actualiser", 559, btnRefresh_Click);
            SetupButton(btnValidate, "btnValidate", "Valider", 640, btnValidate_Click);
            // 
            // fPresenceStudentPointing
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(730, 459);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(746, 498);
            Name = "fPresenceStudentPointing";
            ShowIcon = false;
            Text = "Pointage présences :: Discipline";
            Load += new EventHandler(fPresenceStudentPointing_Load);
            ((ISupportInitialize)dgvStudents).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
