/*
 * Shows and edits the weekly timetable of one class for one school year. The load handler fills
 * the year and class lists. "Générer" calls LoadDgvItems, which records the selected ids, gives
 * each day column the class's courses behind a "---" entry of id 0, and adds one row per period.
 * "Valider" turns each row into seven nullable course ids keyed by period id and saves them with
 * the recorded ids, then reloads. "Valider" and "Détail" both work from the last load, not from
 * the current combo selection, so a grid must be generated first.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Solrerex.CourseMonitoring.View.Detail;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.UC
{
    /// <summary>
    /// Timetable of a class for a school year: one row per active schedule period, one column per
    /// day, each cell the course taught then. "Valider" writes the timetable into the year's
    /// active course schedule (created when the year has none); "Détail" shows the selected slot.
    /// </summary>
    public class fTeachingSchedule : Form
    {
        /// <summary>
        /// Schedules read by the last load; Détail looks slots up here, so it sees saved slots, not
        /// unsaved grid edits.
        /// </summary>
        private List<TeachingSchedule> _teachingSchedules = new List<TeachingSchedule>();
        /// <summary>
        /// Both ids are set by the last load and passed on save; changing the combo boxes alone
        /// does not change them.
        /// </summary>
        private long _schoolClassId;
        private long _schoolYearId;
        private IContainer components = null;
        private Label label1;
        private Label label2;
        private ComboBox cbSchoolYear;
        private Label label3;
        private ComboBox cbSchoolClass;
        private Button btnGenerate;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn colPeriod;
        private Button btnDetail;
        private Button btnValidate;

        public fTeachingSchedule()
        {
            InitializeComponent();
        }

        private void fTeachingSchedule_Load(object sender, EventArgs e)
        {
            // Queues the filling on the UI thread so it runs after the Load handler returns.
            BeginInvoke(new MethodInvoker(() =>
            {
                cbSchoolYear.DataSource = DbManager.GetSchoolYears();
                cbSchoolYear.SelectedItem = DbManager.GetCurrentSchoolYear();
                var schoolClasses = DbManager.GetSchoolClasses();
                schoolClasses.Insert(0, new SchoolClass() { IsNull = true });
                cbSchoolClass.DataSource = schoolClasses;
            }));
        }

        private void LoadDgvItems()
        {
            SchoolYear schoolYear = cbSchoolYear.SelectedItem as SchoolYear;
            SchoolClass schoolClass = cbSchoolClass.SelectedItem as SchoolClass;
            if (schoolYear == null || schoolClass == null)
            {
                Helper.MsgBox("Veuillez choisir une année scolaire et une classe.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            _schoolYearId = schoolYear.id;
            _schoolClassId = schoolClass.id;
            // Item 0, "---" with Id 0, stands for no course; CourseItem.ToString supplies the text
            // each combo cell shows.
            var courses = new[] { new CourseItem(0, "---") }
                .Concat(DbManager.GetTeachingsCourses(schoolClass.id, schoolYear.id).Select(x => new CourseItem(x.id, x.CourseStr)))
                .ToList();
            _teachingSchedules = DbManager.GetTeachingShedules(schoolYear.id, schoolClass.id);

            // Rows go before the column items are replaced, so no cell is left holding a
            // CourseItem its column no longer lists.
            dgvItems.Rows.Clear();
            // Columns 1 to 7 are Lundi to Dimanche, and the column index doubles as the
            // daySchedule value, so Monday is 1 and Sunday 7.
            for (int day = 1; day <= 7; day++)
            {
                var column = (DataGridViewComboBoxColumn)dgvItems.Columns[day];
                column.Items.Clear();
                column.Items.AddRange(courses.ToArray());
            }
            foreach (var period in DbManager.GetCourseSchedulePeriods(true))
            {
                int index = dgvItems.Rows.Add();
                var row = dgvItems.Rows[index];
                // The period id rides in the row tag; Valider and Détail read it back from there.
                row.Tag = period.id;
                row.Cells[0].Value = period.ToString();
                for (int day = 1; day <= 7; day++)
                {
                    // Finds the stored course for this period and day, or 0 when none exists.
                    long teachingCourseId = _teachingSchedules.FirstOrDefault(x => x.schedulePeriodId == period.id && x.daySchedule == day)?.teachingCourseId ?? 0;
                    // The cell gets the very instance held in the column items, since CourseItem
                    // does not override Equals. A stored course id absent from the class's courses
                    // shows "---", like an empty slot.
                    row.Cells[day].Value = courses.FirstOrDefault(x => x.Id == teachingCourseId) ?? courses[0];
                }
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            LoadDgvItems();
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (dgvItems.Rows.Count == 0)
            {
                Helper.MsgBox("Aucune période d'horaire à enregistrer.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }
            // Commits a cell still being edited so its last choice is read below.
            dgvItems.EndEdit();
            var items = new Dictionary<long, Tuple<long?, long?, long?, long?, long?, long?, long?>>();
            foreach (DataGridViewRow row in dgvItems.Rows)
            {
                // Gives the cell's course id, or null for "---" (Id 0) or an empty cell; e.g.
                // Mardi on "---" makes Item2 null.
                long? Day(int day) => (row.Cells[day].Value as CourseItem)?.Id > 0 ? (row.Cells[day].Value as CourseItem).Id : (long?)null;
                // Tuple item n holds day n; a repeated period id would make Add throw.
                items.Add((long)row.Tag, new Tuple<long?, long?, long?, long?, long?, long?, long?>(Day(1), Day(2), Day(3), Day(4), Day(5), Day(6), Day(7)));
            }
            if (DbManager.UpdateShedules(_schoolClassId, items, _schoolYearId, true, true))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Reloading refreshes _teachingSchedules so Détail finds the slots just saved.
                LoadDgvItems();
            }
        }

        private void btnDetail_Click(object sender, EventArgs e)
        {
            var cell = dgvItems.CurrentCell;
            // Column 0 is the period label, so only day cells are looked up, by the row's period
            // tag and the column index as day.
            TeachingSchedule teachingSchedule = cell == null || cell.ColumnIndex < 1 ? null
                : _teachingSchedules.FirstOrDefault(x => x.schedulePeriodId == (long)dgvItems.Rows[cell.RowIndex].Tag && x.daySchedule == cell.ColumnIndex);
            if (teachingSchedule != null)
                HelperUtility.OFH.OpenShowForm(() => new vfTeachingSchedule(teachingSchedule));
            else
                Helper.MsgBox("Veuillez choisir une heure de cours enregistrée.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// A teaching course as a timetable cell shows it (id 0: no course).
        /// </summary>
        private class CourseItem
        {
            public CourseItem(long id, string name)
            {
                Id = id;
                Name = name;
            }

            public long Id { get; }
            public string Name { get; }

            public override string ToString() => Name;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            cbSchoolYear = new ComboBox();
            label3 = new Label();
            cbSchoolClass = new ComboBox();
            btnGenerate = new Button();
            dgvItems = new DataGridView();
            colPeriod = new DataGridViewTextBoxColumn();
            btnDetail = new Button();
            btnValidate = new Button();
            ((ISupportInitialize)dgvItems).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Text = "Horaire de cours";
            label2.AutoSize = true;
            label2.Location = new Point(9, 36);
            label2.Text = "Année scolaire";
            cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolYear.Location = new Point(12, 52);
            cbSchoolYear.Size = new Size(150, 21);
            label3.AutoSize = true;
            label3.Location = new Point(165, 36);
            label3.Text = "Classe";
            cbSchoolClass.DropDownStyle = ComboBoxStyle.DropDownList;
            cbSchoolClass.Location = new Point(168, 52);
            cbSchoolClass.Size = new Size(250, 21);
            btnGenerate.Location = new Point(424, 50);
            btnGenerate.Size = new Size(75, 24);
            btnGenerate.Text = "Générer";
            btnGenerate.Click += btnGenerate_Click;
            dgvItems.AllowUserToAddRows = false;
            dgvItems.AllowUserToDeleteRows = false;
            dgvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvItems.BackgroundColor = SystemColors.Control;
            dgvItems.Columns.Add(colPeriod);
            foreach (var day in new[] { "Lundi", "Mardi", "Mercredi", "Jeudi", "Vendredi", "Samedi", "Dimanche" })
                dgvItems.Columns.Add(new DataGridViewComboBoxColumn { HeaderText = day, Name = "col" + day, DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing, FlatStyle = FlatStyle.Flat });
            dgvItems.Location = new Point(12, 80);
            dgvItems.Name = "dgvItems";
            dgvItems.RowHeadersVisible = false;
            dgvItems.Size = new Size(761, 335);
            colPeriod.HeaderText = "Période";
            colPeriod.ReadOnly = true;
            btnDetail.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDetail.Location = new Point(617, 421);
            btnDetail.Size = new Size(75, 26);
            btnDetail.Text = "Détail";
            btnDetail.Click += btnDetail_Click;
            btnValidate.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnValidate.Location = new Point(698, 421);
            btnValidate.Size = new Size(75, 26);
            btnValidate.Text = "Valider";
            btnValidate.Click += btnValidate_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(785, 459);
            Controls.AddRange(new Control[] { label1, label2, cbSchoolYear, label3, cbSchoolClass, btnGenerate, dgvItems, btnDetail, btnValidate });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "fTeachingSchedule";
            ShowIcon = false;
            Text = "Horaire de cours :: Suivi de cours";
            Load += fTeachingSchedule_Load;
            ((ISupportInitialize)dgvItems).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
