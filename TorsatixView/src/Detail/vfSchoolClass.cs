/*
 * Read-only detail window for one school class: header text boxes show the class's fields, and
 * three tabs show its students per school year, its year-by-year headcount statistics (list,
 * summary labels and chart) and its teaching courses and weekly schedule per school year. The Load
 * handler fills the header, caches the school years and binds the student year combo, whose
 * selection change loads the student list. The statistics and teaching tabs are filled lazily the
 * first time they are selected, guarded by two flags. _annualStat is shared state: LoadAnnualStat
 * must run before LoadEvolStat and LoadEvolChart, which both read it.
 */
using CysaNo;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Detail
{
    public partial class vfSchoolClass : Form
    {
        /// <summary>
        /// The class being shown; set once in the constructor and read by every loader for its id
        /// and header fields.
        /// </summary>
        private SchoolClass _schoolClass;

        /// <summary>
        /// Current school year from DbManager; each year combo preselects it when it is not null.
        /// </summary>
        private SchoolYear _currentSchoolYear;
        /// <summary>
        /// Cached school years; each combo binds its own copy with a placeholder in front, so this
        /// list itself is never changed.
        /// </summary>
        private List<SchoolYear> _schoolYears;
        /// <summary>
        /// Per-year statistics of this class, refetched by LoadAnnualStat and then read by both the
        /// statistics list and the chart.
        /// </summary>
        private List<CustomObject> _annualStat;
        /// <summary>
        /// Becomes true the first time the statistics tab is selected, so later tab switches do not
        /// reload it.
        /// </summary>
        private bool _loadEvolStat = false;
        /// <summary>
        /// Same guard for the teaching tab.
        /// </summary>
        private bool _loadCourseSchedule = false;
        /// <summary>
        /// The argument must not be null: the Load handler reads its fields with no null check.
        /// </summary>
        public vfSchoolClass(SchoolClass schoolClass)
        {
            InitializeComponent();

            this._schoolClass = schoolClass;

            lvStudents.Focus();
        }

        private void vfSchoolClass_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues this block on the UI thread, so it runs after the Load handler
            // has returned rather than inside it.
            this.BeginInvoke(new MethodInvoker(() =>
            {
                tbCode.Text = _schoolClass.code;
                tbDesignation.Text = _schoolClass.ToString();
                // A null teacher or classroom leaves the box empty instead of throwing.
                tbTeacher.Text = _schoolClass.Teacher?.ToString();
                tbClassroom.Text = _schoolClass.Classroom?.ToString();
                tbStatus.Text = _schoolClass.Status.FormatItem();
                // A class with no capacity set shows 0.
                nudStudentsCapacity.Value = (decimal)(_schoolClass.nbStudentsCapacity ?? 0);

                // Years must be cached before the combo is bound, because LoadCbSchoolYear copies
                // _schoolYears. The selection changes made while binding fire
                // cbSchoolYearStudents_SelectedIndexChanged, which loads the student list, so no
                // direct call is made here.
                LoadSchoolYears();
                LoadCbSchoolYear(cbStudentSchoolYear);
            }));
        }

        private void LoadSchoolYears()
        {
            _schoolYears = DbManager.GetSchoolYears();
            _currentSchoolYear = DbManager.GetCurrentSchoolYear();
        }

        private void LoadCbSchoolYear(ComboBox comboBox)
        {
            // ToList makes a new list, so inserting the placeholder does not touch the shared
            // cache.
            List<SchoolYear> schoolYears = _schoolYears.ToList();
            // The placeholder is still a SchoolYear, so the `is SchoolYear` tests in the loaders
            // accept it as well and pass its id to DbManager.
            schoolYears.Insert(0, new SchoolYear { IsNull = true });
            comboBox.DataSource = schoolYears;

            // SelectedItem matches an item by SchoolYear's equality; with no current year the
            // selection stays as the binding left it.
            if (_currentSchoolYear != null)
                comboBox.SelectedItem = _currentSchoolYear;
        }

        /// <summary>
        /// F5 on any tab rebinds the student year combo and still passes the key to the base class;
        /// Ctrl+P is handled only on the students tab and returns true so the key goes no further.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
                RefreshStudents();
            else if (tabControl.SelectedTab == tpEleves && keyData == (Keys.P | Keys.Control))
            {
                PrintStudents();
                return true;
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>
        /// Index 0 is the students tab, which is already filled at startup. The handler
        /// unsubscribes only on a later switch to another tab once both flags are true: select
        /// statistics (loads), select teaching (loads), then the next non-zero switch removes it.
        /// </summary>
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (tabControl.SelectedIndex == 0)
                return;

            if (!_loadEvolStat && tabControl.SelectedTab == tpStatEvol)
            {
                // The flag is set before loading, so the tab is not loaded a second time even if
                // loading throws.
                _loadEvolStat = true;
                LoadAnnualStat();
                LoadEvolStat();
                LoadEvolChart();
            }

            else if (!_loadCourseSchedule && tabControl.SelectedTab == tpTeaching)
            {
                _loadCourseSchedule = true;

                // Binding the teaching year combo fires its selection change, which fills both the
                // course and schedule lists.
                LoadCourseSchedule();
            }

            else if (_loadEvolStat && _loadCourseSchedule)
                tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
        }

        private void LoadCourseSchedule()
        {
            LoadCbSchoolYear(cbSchoolYearTeaching);
        }

        private void pbRefreshStudents_Click(object sender, EventArgs e)
        {
            LoadStudentsData();
        }

        private void cbSchoolYearStudents_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadStudentsData();
        }
        /// <summary>
        /// Starts from an empty list, so with no year selected the empty-state branch runs.
        /// </summary>
        private void LoadStudentsData()
        {
            var students = new List<Student>();

            if (cbStudentSchoolYear.SelectedItem is SchoolYear schoolYear)
                students = DbManager.GetStudents(schoolClassId: _schoolClass.id, schoolyearId: schoolYear.id);

            lvStudents.Items.Clear();
            lvStudents.Groups.Clear();
            if (students.Count > 0)
            {
                // lastName must be non-empty, because [0] throws on an empty string or null.
                // GroupBy keeps the order in which each initial first appears in DbManager's
                // results, and names are sorted only within a group. Example: Martin, Adam, Moreau
                // gives group M (Martin, Moreau) before group A (Adam).
                var studentsGrouped = students.GroupBy(student => student.lastName[0])
                    .Select(groupEleves => new { Initial = groupEleves.Key, Students = groupEleves.OrderBy(eleve => eleve.ToString()) });

                ListViewGroup lvGroup = null;
                ListViewItem item = null;
                // Numbering runs across groups: in the example above, Martin 1, Moreau 2, Adam 3.
                int index = 1;
                string reg;

                // Suppresses repainting while many rows are added; EndUpdate below must always
                // follow.
                lvStudents.BeginUpdate();

                foreach (var group in studentsGrouped)
                {
                    lvGroup = new ListViewGroup(group.Initial.ToString().ToUpper(), HorizontalAlignment.Left);
                    lvStudents.Groups.Add(lvGroup);

                    foreach (var eleve in group.Students)
                    {
                        // Shown when a student has a blank registration number.
                        reg = "---";
                        if (!string.IsNullOrWhiteSpace(eleve.registrationNumber))
                            reg = eleve.registrationNumber;

                        item = new ListViewItem(new string[] { index.ToString(), reg, eleve.ToString(), eleve.GenderStr });
                        // ShowStudentInfos and the context menu read the id back from Tag; rows
                        // without a Tag are ignored there.
                        item.Tag = eleve.id;
                        item.Group = lvGroup;

                        lvStudents.Items.Add(item);
                        index++;
                    }
                }

                lvStudents.EndUpdate();

                lTotalStrength.Text = $"{students.Count:N0} élève(s)";
                // Only the exact values "female" and "male" are counted. Example: 10 students with
                // 6 "female", 3 "male" and 1 other show 10, 6 and 3.
                lNbreFilles.Text = $"{students.Count(eleve => eleve.gender == "female"):N0} fille(s)";
                lNbreGarcons.Text = $"{students.Count(eleve => eleve.gender == "male"):N0} garçon(s)";

                pbPrintStudents.Enabled = true;
            }
            else
            {
                // A placeholder row with no Tag, so double-clicking it or right-clicking it offers
                // no details.
                lvStudents.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---" }));
                lTotalStrength.Text = "-";
                lNbreFilles.Text = "-";
                lNbreGarcons.Text = "-";

                pbPrintStudents.Enabled = false;
            }
        }

        /// <summary>
        /// Shows a message and stops when no year is selected.
        /// </summary>
        private void PrintStudents()
        {
            var schoolYear = cbStudentSchoolYear.SelectedItem as SchoolYear;

            if (_schoolClass is null || schoolYear is null)
            {
                Helper.MsgBox("Veuillez choisir une année scolaire.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        private void lvStudents_DoubleClick(object sender, EventArgs e)
        {
            ShowStudentInfos();
        }
        /// <summary>
        /// Acts on the first selected row. If the id no longer returns a student, it shows a
        /// message and reloads the list so the stale row disappears.
        /// </summary>
        private void ShowStudentInfos()
        {
            if (lvStudents.SelectedItems.Count > 0)
            {
                ListViewItem item = lvStudents.SelectedItems[0];

                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long eleveId))
                {
                    var eleve = DbManager.GetStudent(eleveId);

                    if (eleve != null)
                        HelperUtility.OFH.OpenShowForm(() => new vfStudent(eleve));
                    else
                    {
                        Helper.MsgBox("Elève introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        LoadStudentsData();
                    }
                }
            }
        }

        private void pbPrintStudents_Click(object sender, EventArgs e)
        {
            PrintStudents();
        }

        /// <summary>
        /// Rebinds the combo from the cached years, which are not refetched here; the selection
        /// change reloads the student list.
        /// </summary>
        private void RefreshStudents()
        {
            LoadStudents();
        }

        private void LoadStudents()
        {
            LoadCbSchoolYear(cbStudentSchoolYear);
        }

        /// <summary>
        /// A right-click on a tagged row under the cursor offers details. A right-click on empty
        /// space with nothing selected offers refresh and a disabled print item.
        /// </summary>
        private void lvStudents_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvStudents.FocusedItem != null && lvStudents.FocusedItem.Bounds.Contains(e.Location) && lvStudents.FocusedItem.Tag != null)
                {
                    MenuItem menuItemShowDetails = new MenuItem("Afficher les détails");
                    menuItemShowDetails.Click += (sender2, e2) => ShowStudentInfos();
                    contextMenu.MenuItems.Add(menuItemShowDetails);
                }
                else if (lvStudents.SelectedItems.Count == 0)
                {
                    MenuItem menuItemRefresh = new MenuItem("Actualiser");
                    menuItemRefresh.Click += (sender2, e2) => LoadStudentsData();
                    contextMenu.MenuItems.Add(menuItemRefresh);

                    MenuItem menuItemPrint = new MenuItem("Imprimer");
                    menuItemPrint.Enabled = false;
                    menuItemPrint.Click += (sender2, e2) => PrintStudents();
                    contextMenu.MenuItems.Add(menuItemPrint);
                }

                // No menu appears when neither case matched, such as a click off the rows while a
                // row is selected.
                if (contextMenu.MenuItems.Count > 0)
                    contextMenu.Show(lvStudents, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void pbRefreshEvolStat_Click(object sender, EventArgs e)
        {
            RefreshEvolStat();
        }

        /// <summary>
        /// Same order as the first load, because both consumers read _annualStat.
        /// </summary>
        private void RefreshEvolStat()
        {
            LoadAnnualStat();
            LoadEvolStat();
            LoadEvolChart();
        }

        private void pbPrintEvolStat_Click(object sender, EventArgs e)
        {
            PrintEvolStat();
        }

        private void PrintEvolStat()
        {
        }

        /// <summary>
        /// _annualStat must already be loaded; a null list throws on Count.
        /// </summary>
        private void LoadEvolStat()
        {
            lvEvolStat.Items.Clear();
            if (_annualStat.Count > 0)
            {
                int index = 1;
                lvEvolStat.BeginUpdate();
                foreach (var stat in _annualStat)
                {
                    lvEvolStat.Items.Add(new ListViewItem(new string[] { index.ToString(), stat.Title, stat.TotalStrength.ToString("N0"), stat.GirlsCount.ToString("N0"), stat.BoysCount.ToString("N0") }));
                    index++;
                }

                lvEvolStat.EndUpdate();

                // The strict > keeps the later entry on ties. Example: girls 12 in year A and 12
                // in year B gives B's title.
                lMeilAnnFilles.Text = _annualStat.Aggregate((hs, hsOther) => hs.GirlsCount > hsOther.GirlsCount ? hs : hsOther).Title;
                lMeilAnnGarc.Text = _annualStat.Aggregate((hs, hsOther) => hs.BoysCount > hsOther.BoysCount ? hs : hsOther).Title;
                lMeilAnn.Text = _annualStat.Aggregate((hs, hsOther) => hs.TotalStrength > hsOther.TotalStrength ? hs : hsOther).Title;

                // Averages round up. Example: totals 10 and 11 give an average of 10.5, shown as
                // 11.
                lMoyFilles.Text = $"{Math.Ceiling(_annualStat.Average(hs => hs.GirlsCount)):N0} élève(s)";
                lMoyGarcons.Text = $"{Math.Ceiling(_annualStat.Average(hs => hs.BoysCount)):N0} élève(s)";
                lMoyEffTot.Text = $"{Math.Ceiling(_annualStat.Average(hs => hs.TotalStrength)):N0} élève(s)";
            }
            else
            {
                lvEvolStat.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---", "---" }));
                lMeilAnnFilles.Text = "-";
                lMeilAnnGarc.Text = "-";
                lMeilAnn.Text = "-";

                lMoyFilles.Text = "-";
                lMoyGarcons.Text = "-";
                lMoyEffTot.Text = "-";
            }
        }

        /// <summary>
        /// Refetches the statistics for this class on every call.
        /// </summary>
        private void LoadAnnualStat()
        {
            _annualStat = DbManager.GetAnnualStatSchoolClass(_schoolClass.id);
        }

        /// <summary>
        /// Only the empty-space case adds menu items: refresh and a disabled print item.
        /// </summary>
        private void lvEvolStat_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvEvolStat.FocusedItem != null && lvEvolStat.FocusedItem.Bounds.Contains(e.Location) && lvEvolStat.FocusedItem.Tag != null)
                {

                }
                else if (lvEvolStat.SelectedItems.Count == 0)
                {
                    MenuItem menuItemRefresh = new MenuItem("Actualiser");
                    menuItemRefresh.Click += (sender2, e2) => RefreshEvolStat();
                    contextMenu.MenuItems.Add(menuItemRefresh);

                    MenuItem menuItemPrint = new MenuItem("Imprimer");
                    menuItemPrint.Enabled = false;
                    menuItemPrint.Click += (sender2, e2) => PrintEvolStat();
                    contextMenu.MenuItems.Add(menuItemPrint);
                }

                if (contextMenu.MenuItems.Count > 0)
                    contextMenu.Show(lvEvolStat, new System.Drawing.Point(e.X, e.Y));
            }
        }

        /// <summary>
        /// Builds three line series (girls, boys, total) with one point per _annualStat entry. The
        /// X labels come from the same list in the same order.
        /// </summary>
        private void LoadEvolChart()
        {
            // Clearing the axis first keeps each refresh from adding one more X axis. Series are
            // replaced wholesale below.
            chartStat.AxisX.Clear();

            Dictionary<string, double> valuesGirls = new Dictionary<string, double>();
            Dictionary<string, double> valuesBoys = new Dictionary<string, double>();
            Dictionary<string, double> valuesTotal = new Dictionary<string, double>();

            foreach (var stat in _annualStat)
            {
                // The keys include the year title, so two entries with the same title make Add
                // throw.
                valuesGirls.Add($"Nb. filles ({stat.Title})", stat.GirlsCount);
                valuesBoys.Add($"Nb. garçons ({stat.Title})", stat.BoysCount);
                valuesTotal.Add($"Eff. tot. ({stat.Title})", stat.TotalStrength);
            }

            chartStat.Series = new LiveCharts.SeriesCollection
            {
                new LiveCharts.Wpf.LineSeries
                {
                    Values = new LiveCharts.ChartValues<double>(valuesGirls.Values),
                    Title = "Nombre filles",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                },
                new LiveCharts.Wpf.LineSeries {
                    Values = new LiveCharts.ChartValues<double>(valuesBoys.Values),
                    Title = "Nombre garçons",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                },
                new LiveCharts.Wpf.LineSeries
                {
                    Values = new LiveCharts.ChartValues<double>(valuesTotal.Values),
                    Title = "Effectif total",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                }
            };

            // A step of 1 shows every year's label, rotated 50 degrees so long titles fit.
            chartStat.AxisX.Add(new LiveCharts.Wpf.Axis
            {
                Labels = _annualStat.Select(hs => hs.Title).ToList(),
                LabelsRotation = 50,
                Separator = new LiveCharts.Wpf.Separator { Step = 1, IsEnabled = false }
            });
        }

        /// <summary>
        /// A new teaching year reloads both the course list and the schedule list.
        /// </summary>
        private void cbSchoolYearCourseSchedule_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLvTeachingCourse();
            LoadLvTeachingSchedule();
        }

        /// <summary>
        /// Rows are grouped by daySchedule in first-appearance order. The index is incremented
        /// before use, so numbering starts at 1 and continues across day groups.
        /// </summary>
        private void LoadLvTeachingSchedule()
        {
            List<TeachingSchedule> teachingSchedules = new List<TeachingSchedule>();

            // The argument order here is year then class, the reverse of GetTeachingsCourses.
            if (cbSchoolYearTeaching.SelectedItem is SchoolYear schoolYear)
                teachingSchedules = DbManager.GetTeachingShedules(schoolYear.id, _schoolClass.id);

            lvTeachingSchedule.Items.Clear();
            lvTeachingSchedule.Groups.Clear();
            if (teachingSchedules.Count > 0)
            {
                var teachingSchedulesGrouped = teachingSchedules.GroupBy(ts => ts.daySchedule);
                ListViewGroup lvGroup = null;
                ListViewItem item = null;
                int index = 0;

                lvTeachingSchedule.BeginUpdate();

                foreach (var daySchedule in teachingSchedulesGrouped)
                {
                    lvGroup = new ListViewGroup() { Header = Shared.Common.Extension.Enumeration.EnumExtension.FormatItem(Helper.GetDayOfWeek(daySchedule.Key)) };
                    lvTeachingSchedule.Groups.Add(lvGroup);

                    foreach (var ts in daySchedule)
                    {
                        index++;
                        // Every link in TeachingCourse.FollowCourse.Course must be loaded; a null
                        // link throws.
                        item = new ListViewItem(new string[] { index.ToString(), ts.CourseSchedulePeriod.ToString(), ts.TeachingCourse.FollowCourse.Course.designation });
                        item.Tag = ts.id;
                        item.Group = lvGroup;

                        lvTeachingSchedule.Items.Add(item);
                    }
                }

                lvTeachingSchedule.EndUpdate();
            }
            else
                lvTeachingSchedule.Items.Add(new ListViewItem(new string[] { "0", "---", "---" }));
        }

        /// <summary>
        /// Fills one row per course offering. A null teacher leaves that cell empty.
        /// </summary>
        private void LoadLvTeachingCourse()
        {
            List<TeachingCourse> teachingCourses = new List<TeachingCourse>();
            if (cbSchoolYearTeaching.SelectedItem is SchoolYear schoolYear)
                teachingCourses = DbManager.GetTeachingsCourses(_schoolClass.id, schoolYear.id);

            lvTeachingCourse.Items.Clear();
            if (teachingCourses.Count > 0)
            {
                int index = 0;

                lvTeachingCourse.BeginUpdate();

                foreach (var tc in teachingCourses)
                {
                    index++;
                    lvTeachingCourse.Items.Add(new ListViewItem(new string[] { index.ToString(), tc.FollowCourse.Course.designation, tc.Teacher?.ToString() })
                    {
                        Tag = tc.id
                    });
                }

                lvTeachingCourse.EndUpdate();
            }
            else
                lvTeachingCourse.Items.Add(new ListViewItem(new string[] { "0", "---", "---" }));
        }

        /// <summary>
        /// Same menu pattern as the other lists: only the empty-space case adds refresh and a
        /// disabled print item.
        /// </summary>
        private void lvTeachingCourse_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvTeachingCourse.FocusedItem != null && lvTeachingCourse.FocusedItem.Bounds.Contains(e.Location) && lvTeachingCourse.FocusedItem.Tag != null)
                {

                }
                else if (lvTeachingCourse.SelectedItems.Count == 0)
                {
                    MenuItem menuItemRefresh = new MenuItem("Actualiser");
                    menuItemRefresh.Click += (sender2, e2) => RefreshTeachingCourses();
                    contextMenu.MenuItems.Add(menuItemRefresh);

                    MenuItem menuItemPrint = new MenuItem("Imprimer");
                    menuItemPrint.Enabled = false;
                    menuItemPrint.Click += (sender2, e2) => PrintTeachingCourses();
                    contextMenu.MenuItems.Add(menuItemPrint);
                }

                if (contextMenu.MenuItems.Count > 0)
                    contextMenu.Show(lvTeachingCourse, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void RefreshTeachingCourses()
        {
            LoadLvTeachingCourse();
        }

        /// <summary>
        /// Shows a message and stops when no teaching year is selected.
        /// </summary>
        private void PrintTeachingCourses()
        {
            if (!(cbSchoolYearTeaching.SelectedItem is SchoolYear))
            {
                Helper.MsgBox("Veuillez choisir une année scolaire.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Same menu pattern, with refresh reloading only the schedule list.
        /// </summary>
        private void lvTeachingSchedule_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu contextMenu = new ContextMenu();

                if (lvTeachingSchedule.FocusedItem != null && lvTeachingSchedule.FocusedItem.Bounds.Contains(e.Location) && lvTeachingSchedule.FocusedItem.Tag != null)
                {

                }
                else if (lvTeachingSchedule.SelectedItems.Count == 0)
                {
                    MenuItem menuItemRefresh = new MenuItem("Actualiser");
                    menuItemRefresh.Click += (sender2, e2) => RefreshTeachingSchedules();
                    contextMenu.MenuItems.Add(menuItemRefresh);

                    MenuItem menuItemPrint = new MenuItem("Imprimer");
                    menuItemPrint.Enabled = false;
                    menuItemPrint.Click += (sender2, e2) => PrintTeachingSchedules();
                    contextMenu.MenuItems.Add(menuItemPrint);
                }

                if (contextMenu.MenuItems.Count > 0)
                    contextMenu.Show(lvTeachingSchedule, new System.Drawing.Point(e.X, e.Y));
            }
        }

        private void RefreshTeachingSchedules()
        {
            LoadLvTeachingSchedule();
        }

        private void PrintTeachingSchedules()
        {
            if (!(cbSchoolYearTeaching.SelectedItem is SchoolYear))
            {
                Helper.MsgBox("Veuillez choisir une année scolaire.", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
        }

        /// <summary>
        /// Refreshes only the list on the inner tab currently shown, not both.
        /// </summary>
        private void pbRefreshTeaching_Click(object sender, EventArgs e)
        {
            if (tcHoraire.SelectedTab == tpTeachingCourse)
                RefreshTeachingCourses();
            else if (tcHoraire.SelectedTab == tpTeachingSchedule)
                RefreshTeachingSchedules();
        }

        /// <summary>
        /// Dispatches to the print routine of the inner tab currently shown.
        /// </summary>
        private void pbPrintTeaching_Click(object sender, EventArgs e)
        {
            if (tcHoraire.SelectedTab == tpTeachingCourse)
                PrintTeachingCourses();
            else if (tcHoraire.SelectedTab == tpTeachingSchedule)
                PrintTeachingSchedules();
        }

    }
}
