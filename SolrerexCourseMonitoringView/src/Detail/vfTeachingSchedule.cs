using Shared.DataAccess.Entity;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace Solrerex.CourseMonitoring.View.Detail
{
    /// <summary>
    /// Read-only detail of one timetable slot: class, course, teacher, day, period, course
    /// schedule, classroom, location, notes. The slot must come with its teaching course (course,
    /// teacher, class), period, schedule and classroom loaded.
    /// </summary>
    public class vfTeachingSchedule : Form
    {
        private readonly TeachingSchedule _teachingSchedule;
        private IContainer components = null;
        private Label lHead;
        private TableLayoutPanel tlpItems;
        private CheckBox checkActive;

        public vfTeachingSchedule(TeachingSchedule teachingSchedule)
        {
            InitializeComponent();
            _teachingSchedule = teachingSchedule;
        }

        private void vfTeachingSchedule_Load(object sender, EventArgs e)
        {
            var ts = _teachingSchedule;
            // DayShedule may be null. The day name is always French, whatever the user's culture.
            var day = ts.DayShedule;
            AddItem("Code", ts.code);
            AddItem("Classe", ts.TeachingCourse?.SchoolClass?.ToString());
            AddItem("Cours", ts.TeachingCourse?.FollowCourse?.Course?.ToString());
            AddItem("Enseignant", ts.TeachingCourse?.TeacherStr);
            AddItem("Jour", day == null ? null : CultureInfo.GetCultureInfo("fr-FR").DateTimeFormat.GetDayName(day.Value));
            AddItem("Période", ts.CourseSchedulePeriod?.ToString());
            AddItem("Horaire", ts.CourseSchedule?.ToString());
            AddItem("Salle de classe", ts.Classroom?.ToString());
            AddItem("Lieu", ts.location);
            AddItem("Notes", ts.notes);
            // AutoCheck is off, so the user cannot change this box.
            checkActive.Checked = ts.isActive;
        }

        /// <summary>
        /// tlpItems has two columns, so each call fills one row: the bold title in the 110 px
        /// column, the value beside it. Call order is row order, and a null value shows "---".
        /// </summary>
        private void AddItem(string title, string value)
        {
            tlpItems.Controls.Add(new Label { Text = title, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 6, 3, 3) });
            tlpItems.Controls.Add(new TextBox { Text = value ?? "---", ReadOnly = true, Dock = DockStyle.Fill });
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            lHead = new Label();
            tlpItems = new TableLayoutPanel();
            checkActive = new CheckBox();
            SuspendLayout();
            lHead.AutoSize = true;
            lHead.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lHead.Location = new Point(8, 9);
            lHead.Text = "Heure de cours";
            tlpItems.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            tlpItems.ColumnCount = 2;
            tlpItems.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 110F));
            tlpItems.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            tlpItems.Location = new Point(12, 36);
            tlpItems.Size = new Size(396, 290);
            checkActive.AutoCheck = false;
            checkActive.AutoSize = true;
            checkActive.Location = new Point(15, 332);
            checkActive.Text = "Actif";
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(420, 360);
            Controls.AddRange(new Control[] { lHead, tlpItems, checkActive });
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            Name = "vfTeachingSchedule";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Heure de cours :: Suivi de cours";
            Load += vfTeachingSchedule_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
