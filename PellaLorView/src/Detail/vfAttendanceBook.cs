/*
 * Shows one student attendance book in a read-only window. The constructor builds the controls
 * through InitializeComponent, whose helpers lay out labels, separators and four counters in rows,
 * then keeps the book. The Load handler later fills in the title, the date interval, the counts
 * from DbManager.GetStatsAttendanceBook and the school year. The book is read there without a null
 * check, so it must be supplied.
 */
using Shared.DataAccess;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PellaLor.View.Detail
{
    public class vfAttendanceBook : Form
    {
        #region "Attributes"

        /// <summary>
        /// Set once by the constructor and only read afterwards, by the Load handler.
        /// </summary>
        private StudentAttendanceBook _attendanceBook;

        #endregion

        #region "Controls"

        private IContainer components;
        private Label label1;
        private TextBox tbIntervalles;
        private Label label8;
        private Label label7;
        private Label label6;
        private Label label5;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private Label label3;
        private TextBox tbTitle;
        private Label label2;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator2;
        private ComboBox cbSchoolYear;
        private Label label4;
        private CysaNo.SellaraNumericUpDown nudNbJustifications;
        private CysaNo.SellaraNumericUpDown nudNbAbsences;
        private CysaNo.SellaraNumericUpDown nudNbPresences;
        private CysaNo.SellaraNumericUpDown nudNbAbdDetails;

        #endregion

        #region "constructor"

        /// <summary>
        /// Constructeur
        /// </summary>
        public vfAttendanceBook(StudentAttendanceBook attendanceBook)
        {
            InitializeComponent();
            _attendanceBook = attendanceBook;
        }

        #endregion

        private void vfAttendanceBook_Load(object sender ,EventArgs e)
        {
            // BeginInvoke queues the filling on the UI thread, so it runs after the Load handler
            // has returned.
            BeginInvoke((MethodInvoker)delegate ()
            {
                tbTitle.Text = _attendanceBook.title;

                // The interval is shown only when both dates are set; otherwise the box stays
                // empty.
                if (_attendanceBook.startDate != null)
                    if (_attendanceBook.endDate != null)
                        tbIntervalles.Text = _attendanceBook.Intervalle;

                Tuple<int,int,int,int> rslt = DbManager.GetStatsAttendanceBook(_attendanceBook.id);

                // A null result leaves the counters untouched. Item1 to Item4 go, in that order,
                // to the detail, presence, absence and justification counters.
                if (rslt != null)
                {
                    nudNbAbdDetails.Value = rslt.Item1;
                    nudNbPresences.Value = rslt.Item2;
                    nudNbAbsences.Value = rslt.Item3;
                    nudNbJustifications.Value = rslt.Item4;
                }

                // Charger l'année scolaire dans la liste déroulante
                cbSchoolYear.DataSource = new List<string> { _attendanceBook.SchoolYear.ToString() };

            });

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
        /// Counters share one read-only style at x 250 and differ only by row, name and tab order,
        /// matching labels placed at x 34.
        /// </summary>
        private void SetupCounter(CysaNo.SellaraNumericUpDown counter, string name, int y, int tabIndex)
        {
            counter.Anchor = AnchorStyles.Top;
            counter.DecimalPlaces = 2;
            counter.Font = new Font("Segoe UI", 8.25F);
            counter.Location = new Point(250, y);
            // The next line reuses these words with int.MinValue as flags, which sets only the
            // sign bit with scale zero, so Minimum is exactly minus Maximum.
            counter.Maximum = new decimal(new int[] { -559939585, 902409669, 54, 0 });
            counter.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            counter.Name = name;
            counter.ReadOnly = true;
            counter.Size = new Size(110, 22);
            counter.TabIndex = tabIndex;
            counter.TextAlign = HorizontalAlignment.Right;
            counter.ThousandsSeparator = true;
        }

        private void SetupLabel(Label label, string name, string text, int y, int width, int tabIndex)
        {
            label.Anchor = AnchorStyles.Top;
            label.AutoSize = true;
            label.Location = new Point(34, y);
            label.Name = name;
            label.Size = new Size(width, 13);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private void SetupSeparator(Siticone.UI.WinForms.SiticoneSeparator separator, string name, int y, int tabIndex)
        {
            separator.Anchor = AnchorStyles.Top;
            separator.Location = new Point(37, y);
            separator.Name = name;
            separator.Size = new Size(323, 10);
            separator.TabIndex = tabIndex;
        }

        /// <summary>
        /// BeginInit/EndInit and SuspendLayout/ResumeLayout defer applying values and layout until
        /// setup ends. Equal minimum and maximum sizes fix the window at 420 by 334.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.tbIntervalles = new TextBox();
            this.label8 = new Label();
            this.label7 = new Label();
            this.label6 = new Label();
            this.label5 = new Label();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.label3 = new Label();
            this.tbTitle = new TextBox();
            this.label2 = new Label();
            this.siticoneSeparator2 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.cbSchoolYear = new ComboBox();
            this.label4 = new Label();
            this.nudNbJustifications = new CysaNo.SellaraNumericUpDown();
            this.nudNbAbsences = new CysaNo.SellaraNumericUpDown();
            this.nudNbPresences = new CysaNo.SellaraNumericUpDown();
            this.nudNbAbdDetails = new CysaNo.SellaraNumericUpDown();
            ((ISupportInitialize)(this.nudNbJustifications)).BeginInit();
            ((ISupportInitialize)(this.nudNbAbsences)).BeginInit();
            ((ISupportInitialize)(this.nudNbPresences)).BeginInit();
            ((ISupportInitialize)(this.nudNbAbdDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new Size(197, 19);
            this.label1.TabIndex = 2;
            this.label1.Text = "Détails registre présences";
            // 
            // tbIntervalles
            // 
            this.tbIntervalles.Anchor = AnchorStyles.Top;
            this.tbIntervalles.Location = new Point(71, 65);
            this.tbIntervalles.Name = "tbIntervalles";
            this.tbIntervalles.ReadOnly = true;
            this.tbIntervalles.Size = new Size(289, 22);
            this.tbIntervalles.TabIndex = 55;
            // 
            // labels of the counters
            // 
            SetupLabel(this.label8, "label8", "Nombre de justifications", 196, 133, 50);
            SetupLabel(this.label7, "label7", "Nombre de pointage d'absences", 168, 174, 49);
            SetupLabel(this.label6, "label6", "Nombre de pointage de présences", 140, 184, 48);
            SetupLabel(this.label5, "label5", "Nombre de journaux présences (détails)", 112, 210, 47);
            // 
            // siticoneSeparator1
            // 
            SetupSeparator(this.siticoneSeparator1, "siticoneSeparator1", 93, 46);
            // 
            // label3
            // 
            SetupLabel(this.label3, "label3", "Date", 68, 31, 45);
            // 
            // tbTitle
            // 
            this.tbTitle.Anchor = AnchorStyles.Top;
            this.tbTitle.Location = new Point(71, 37);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.ReadOnly = true;
            this.tbTitle.Size = new Size(289, 22);
            this.tbTitle.TabIndex = 44;
            // 
            // label2
            // 
            SetupLabel(this.label2, "label2", "Titre", 40, 30, 43);
            // 
            // siticoneSeparator2
            // 
            SetupSeparator(this.siticoneSeparator2, "siticoneSeparator2", 222, 56);
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.Anchor = AnchorStyles.Top;
            this.cbSchoolYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbSchoolYear.FormattingEnabled = true;
            this.cbSchoolYear.Location = new Point(250, 238);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new Size(110, 21);
            this.cbSchoolYear.TabIndex = 57;
            // 
            // label4
            // 
            SetupLabel(this.label4, "label4", "Année scolaire", 241, 82, 58);
            // 
            // counters
            // 
            SetupCounter(this.nudNbJustifications, "nudNbJustifications", 194, 54);
            SetupCounter(this.nudNbAbsences, "nudNbAbsences", 166, 53);
            SetupCounter(this.nudNbPresences, "nudNbPresences", 138, 52);
            SetupCounter(this.nudNbAbdDetails, "nudNbAbdDetails", 110, 51);
            // 
            // vfAttendanceBook
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(404, 295);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cbSchoolYear);
            this.Controls.Add(this.siticoneSeparator2);
            this.Controls.Add(this.tbIntervalles);
            this.Controls.Add(this.nudNbJustifications);
            this.Controls.Add(this.nudNbAbsences);
            this.Controls.Add(this.nudNbPresences);
            this.Controls.Add(this.nudNbAbdDetails);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new Size(420, 334);
            this.MinimumSize = new Size(420, 334);
            this.Name = "vfAttendanceBook";
            this.ShowIcon = false;
            this.Text = "Détails registre présences";
            this.Load += new EventHandler(this.vfAttendanceBook_Load);
            ((ISupportInitialize)(this.nudNbJustifications)).EndInit();
            ((ISupportInitialize)(this.nudNbAbsences)).EndInit();
            ((ISupportInitialize)(this.nudNbPresences)).EndInit();
            ((ISupportInitialize)(this.nudNbAbdDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
