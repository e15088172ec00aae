/*
 * Shows a read-only detail window for one general class, with three tabs: the school classes of
 * one school year with their totals, a table of yearly figures, and a line chart of the same
 * yearly figures. The class tab loads when the window opens and reloads whenever the school-year
 * combo box changes. The two yearly tabs load lazily on their first visit from one shared list,
 * _annualStat, which LoadAnnualStat must fill before LoadEvolutionStat or LoadEvolutionChart read
 * it. Refresh actions, the F5 key and right-click menus re-run the same loaders.
 */
using CysaNo;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using static Torsatix.View.Common.vfHelper;
using LiveCharts.Wpf;
namespace Torsatix.View.Detail
{
    public partial class vfGeneralClass : Form
    {
        public vfGeneralClass(GeneralClass generalClass)
        {
            InitializeComponent();

            // Kept for the whole life of the form; every database query here is keyed on this
            // object's id.
            _generalClass = generalClass;

            lvSchoolClass.Focus();
        }
        private GeneralClass _generalClass;
        private SchoolYear _currentSchoolYear;
        private List<SchoolYear> _schoolYears;
        /// <summary>
        /// Filled only by LoadAnnualStat; stays null until the first visit to a yearly tab or a
        /// yearly refresh.
        /// </summary>
        private List<Shared.DataAccess.ToolClass.CustomObject> _annualStat;
        /// <summary>
        /// Set once each yearly tab has been built, so returning to it does not query again.
        /// </summary>
        private bool _chargerStatEvol;
        private bool _chargerChartEvol;
        private void vfGeneralClass_Load(object sender, EventArgs e)
        {

            // BeginInvoke queues the work to run after Load returns, so the window appears before
            // the queries. The order matters: LoadSchoolClassData reads _schoolYears and
            // _currentSchoolYear, which LoadSchoolYears fills.
            BeginInvoke(new MethodInvoker(() =>
            {
                ShowGeneralClassInfos();
                LoadSchoolYears();
                LoadSchoolClassData();
            }));

        }
        private void ShowGeneralClassInfos()
        {
            tbDesignationGC.Text = _generalClass.ToString();
            tbBulletinTypeGC.Text = _generalClass.BulletinType.FormatItem();
            tbSchoolPeriodGC.Text = _generalClass.SchoolPeriod.FormatItem();
        }
        private void LoadSchoolYears()
        {
            _schoolYears = DbManager.GetSchoolYears();
            _currentSchoolYear = DbManager.GetCurrentSchoolYear();
        }
        private void LoadCbSchoolYear(ComboBox comboBox)
        {
            // ToList makes a new list, so the placeholder insert below leaves _schoolYears
            // unchanged.
            var lSy = _schoolYears.ToList();

            // A SchoolYear flagged IsNull goes first as a placeholder entry.
            lSy.Insert(0, new SchoolYear
            {
                IsNull = true
            });

            // Assigning the data source and then the selected item can raise SelectedIndexChanged,
            // which reloads the class list through LoadLvSchoolClass.
            comboBox.DataSource = lSy;

            // The current year is selected only when the list contains it; otherwise the selection
            // stays where binding put it.
            if (_currentSchoolYear != null && lSy.Contains(_currentSchoolYear))
            {
                comboBox.SelectedItem = _currentSchoolYear;
            }
        }
        private void LoadSchoolClassData()
        {
            LoadCbSchoolYear(cbSchoolClassSchoolYear);
        }
        private void LoadLvSchoolClass()
        {

            // The placeholder is also a SchoolYear, so this is null only when nothing is selected;
            // the query then gets a null year id.
            var schoolYear = cbSchoolClassSchoolYear.SelectedItem as SchoolYear;

            // Each tuple holds the class, its total, its girls and its boys, matching the list
            // columns.
            var schoolClasses = DbManager.GetSchoolClassStatByGeneralClass(classeGenericId: _generalClass.id, anneeScId: schoolYear?.id);

            lvSchoolClass.Items.Clear();
            lvSchoolClass.Groups.Clear();

            if (schoolClasses.Count > 0)
            {
                ListViewItem lvItem = null;

                int c = 1;

                lvSchoolClass.BeginUpdate();
                foreach (var classe in schoolClasses)
                {
                    // The row number in c starts at 1. The class id goes in Tag, which
                    // ShowSchoolClassDetails and the context menu depend on.
                    lvItem = new ListViewItem(new[] { c.ToString(), classe.Item1.ToString(), classe.Item2.ToString("N0"), classe.Item3.ToString("N0"), classe.Item4.ToString("N0") })
                    {
                        Tag = classe.Item1.id,
                    };
                    lvSchoolClass.Items.Add(lvItem);

                    c++;
                }
                lvSchoolClass.EndUpdate();

                lTotalStrength.Text = $"{schoolClasses.Sum(classe => classe.Item2):N0}";
                lNbreFilles.Text = $"{schoolClasses.Sum(classe => classe.Item3):N0}";
                lNbreGarcons.Text = $"{schoolClasses.Sum(classe => classe.Item4):N0}";
                // Strict > keeps the later class on a tie: totals 30 and 30 give the second class.
                // Aggregate throws on an empty list, which the Count check above rules out.
                lClassePlusPeupl.Text = schoolClasses
                        .Aggregate((classe, classeOther) => (classe.Item2 > classeOther.Item2 ? classe : classeOther)).Item1.ToString();

                // The < test also lets a tie go to the later class.
                lClasseMoinsPeupl.Text = schoolClasses
                        .Aggregate((classe, classeOther) => (classe.Item2 < classeOther.Item2 ? classe : classeOther)).Item1.ToString();

                // The mean total is rounded up: totals 25 and 30 average 27.5 and show as 28.
                lMoyEleves.Text = $"{Math.Ceiling(schoolClasses.Average(classe => classe.Item2))} élève(s)";
            }
            else
            {
                // The placeholder row has no Tag, so double-click and the context menu ignore it.
                lvSchoolClass.Items.Add(new ListViewItem(new[] { "0", "---", "---" }));
                lTotalStrength.Text = "-";
                lNbreFilles.Text = "-";
                lNbreGarcons.Text = "-";
                lClassePlusPeupl.Text = "-";
                lClasseMoinsPeupl.Text = "-";
                lMoyEleves.Text = "-";
            }
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            // In a modal window, setting DialogResult is enough to close it; a modeless one needs
            // the explicit Close.
            DialogResult = DialogResult.OK;

            if (!Modal)
            {
                Close();
            }
        }
        private void RefreshForm()
        {
            // Re-binds the combo box, which moves the selection back to the current year and
            // reloads the class list; the yearly tabs are not touched.
            LoadSchoolClassData();
        }
        private void lvSchoolClass_DoubleClick(object sender, EventArgs e)
        {
            ShowSchoolClassDetails();
        }
        private void ShowSchoolClassDetails()
        {
            if (lvSchoolClass.SelectedItems.Count > 0)
            {
                ListViewItem selectedItem = lvSchoolClass.SelectedItems[0];

                // Rows without a numeric Tag, such as the empty-list placeholder, are skipped
                // without a message.
                if (selectedItem.Tag != null && long.TryParse(selectedItem.Tag.ToString(), out var schoolClassId))
                {
                    var schoolClass = DbManager.GetSchoolClass(schoolClassId);

                    if (schoolClass != null)
                    {
                        HelperUtility.OFH.OpenShowForm(() => new vfSchoolClass(schoolClass: schoolClass));
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // The class was not found, so the list is reloaded to drop its row.
                        LoadLvSchoolClass();
                    }
                }
            }
        }
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                //Code F5
                RefreshForm();
            }
            else if (tabControl.SelectedTab == tpClasses)
            {
            }

            // The key is always passed on, so F5 and every other key still reach the base
            // handling.
            return base.ProcessCmdKey(ref msg, keyData);
        }
        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The class tab is loaded at startup and needs nothing here.
            if (tabControl.SelectedIndex == 0)
            {
                return;
            }

            if ((!_chargerStatEvol && tabControl.SelectedTab == tpStatEvol)
                || (!_chargerChartEvol && tabControl.SelectedTab == tpChartEvol))
            {
                // The yearly figures are fetched again on each first visit, so visiting both tabs
                // queries twice.
                LoadAnnualStat();

                if (!_chargerStatEvol && tabControl.SelectedTab == tpStatEvol)
                {
                    _chargerStatEvol = true;
                    LoadEvolutionStat();
                }
                else if (!_chargerChartEvol && tabControl.SelectedTab == tpChartEvol)
                {
                    _chargerChartEvol = true;
                    LoadEvolutionChart();
                }

            }
            else if (_chargerStatEvol && _chargerChartEvol)
            {
                // Both yearly tabs are built by now, so the handler detaches on this tab change;
                // later tab switches load nothing, and updates come only through
                // RefreshEVolutionStat.
                tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
            }
        }
        private void LoadEvolutionChart()
        {
            // Clearing first keeps repeated builds from stacking extra X axes.
            chartStat.AxisX.Clear();

            var fDict = new Dictionary<string, double>();
            var mDict = new Dictionary<string, double>();
            var totalDict = new Dictionary<string, double>();


            foreach (var annee in _annualStat)
            {
                // Dictionary.Add throws on a duplicate key, so two entries with the same Title
                // would stop the chart build.
                fDict.Add($"Nb. filles ({annee.Title})", annee.GirlsCount);
                mDict.Add($"Nb. garçons ({annee.Title})", annee.BoysCount);
                totalDict.Add($"Eff. tot. ({annee.Title})", annee.TotalStrength);
            }


            // Replacing Series drops the previous lines. Each point lines up by position with the
            // year labels added to the X axis below.
            chartStat.Series = new LiveCharts.SeriesCollection
            {
                new LineSeries()
                {
                    Values = new LiveCharts.ChartValues<double>(fDict.Values),
                    Title = "Nombre filles",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                },
                new LineSeries()
                {
                    Values = new LiveCharts.ChartValues<double>(mDict.Values),
                    Title = "Nombre garçons",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                },
                new LineSeries()
                {
                    Values = new LiveCharts.ChartValues<double>(totalDict.Values),
                    Title = "Effectif total",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                }
            };

            // Step 1 shows the label of every year, rotated 50 degrees so long titles fit; the
            // separator lines are hidden.
            chartStat.AxisX.Add(new Axis
            {
                Labels = _annualStat.Select(hs => hs.Title).ToList(),
                LabelsRotation = 50,
                Separator = new LiveCharts.Wpf.Separator
                {
                    Step = 1,
                    IsEnabled = false
                }
            });
        }
        private void LoadAnnualStat()
        {
            _annualStat = DbManager.GetGeneralClassAnnualStat(_generalClass.id);
        }
        private void LoadEvolutionStat()
        {
            lvEvolutionStat.Items.Clear();

            if (_annualStat.Count > 0)
            {
                int c = 1;

                lvEvolutionStat.BeginUpdate();
                foreach (var annee in _annualStat)
                {
                    // The rows get no Tag, so the onItem test in lvEvolutionStat_MouseUp is never
                    // true for them.
                    lvEvolutionStat.Items.Add(new ListViewItem(new[] { c.ToString(), annee.Title, annee.TotalStrength.ToString("N0"), annee.GirlsCount.ToString("N0"), annee.BoysCount.ToString("N0") }));
                    c++;
                }
                lvEvolutionStat.EndUpdate();

                // As in the class tab, ties go to the later year, and the Count check keeps
                // Aggregate off an empty list.
                lMeilAnnFilles.Text = _annualStat.Aggregate((hs, hsOther) => (hs.GirlsCount > hsOther.GirlsCount ? hs : hsOther)).Title;
                lMeilAnnGarc.Text = _annualStat.Aggregate((hs, hsOther) => (hs.BoysCount > hsOther.BoysCount ? hs : hsOther)).Title;
                lMeilAnn.Text = _annualStat.Aggregate((hs, hsOther) => (hs.TotalStrength > hsOther.TotalStrength ? hs : hsOther)).Title;

                // The mean is rounded up before formatting: girls counts of 10 and 13 average 11.5
                // and show as 12.
                lMoyFilles.Text = (Math.Ceiling(_annualStat.Average(hs => hs.GirlsCount))).ToString("N0") + " élève(s)";
                lMoyGarcons.Text = (Math.Ceiling(_annualStat.Average(hs => hs.BoysCount))).ToString("N0") + " élève(s)";
                lMoyEffTot.Text = (Math.Ceiling(_annualStat.Average(hs => hs.TotalStrength))).ToString("N0") + " élève(s)";
            }
            else
            {
                lvEvolutionStat.Items.Add(new ListViewItem(new[] { "0", "---", "---", "---", "---" }));
                lMeilAnnFilles.Text = "-";
                lMeilAnnGarc.Text = "-";
                lMeilAnn.Text = "-";

                lMoyFilles.Text = "-";
                lMoyGarcons.Text = "-";
                lMoyEffTot.Text = "-";
            }
        }
        private void cbSchoolClassSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadLvSchoolClass();
        }
        private void pbRefreshSchoolClass_Click(object sender, EventArgs e)
        {
            LoadLvSchoolClass();
        }
        private void pbRefEvolutionStat_Click(object sender, EventArgs e)
        {
            RefreshEVolutionStat();
        }
        private void RefreshEVolutionStat()
        {
            LoadAnnualStat();
            LoadEvolutionStat();

            // An unbuilt chart stays unbuilt; its first visit fetches fresh figures anyway.
            if (_chargerChartEvol)
            {
                LoadEvolutionChart();
            }
        }
        private void pbPrintStat_Click(object sender, EventArgs e)
        {
            PrintStat();
        }
        private void PrintStat()
        {
        }
        private void pbPrintSchoolClasses_Click(object sender, EventArgs e)
        {
            PrintSchoolClasses();
        }
        private void PrintSchoolClasses()
        {
            var schoolYear = cbSchoolClassSchoolYear.SelectedItem as SchoolYear;

            // With nothing selected, the as cast gives null and the user is asked to choose a
            // year.
            if (schoolYear == null)
            {
                Helper.MsgBox("Veuillez choisir une année scolaire.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }
        }
        private void lvSchoolClass_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu m = new ContextMenu();

                // True only when the right-click lands on the focused row and that row has a Tag,
                // which leaves out the placeholder row.
                bool onItem = lvSchoolClass.FocusedItem != null
                    && lvSchoolClass.FocusedItem.Bounds.Contains(e.Location) == true && lvSchoolClass.FocusedItem.Tag != null;

                if (onItem)
                {
                    MenuItem mi = new MenuItem("Afficher détails");
                    mi.Click += (sender2, e2) =>
                    {
                        ShowSchoolClassDetails();
                    };
                    m.MenuItems.Add(mi);
                }
                else if (lvSchoolClass.SelectedItems.Count == 0)
                {
                    MenuItem miRef = new MenuItem("Actualiser");
                    miRef.Click += (sender2, e2) =>
                    {
                        LoadLvSchoolClass();
                    };
                    m.MenuItems.Add(miRef);
                    MenuItem miPrint = new MenuItem("Imprimer");
                    miPrint.Enabled = false;
                    miPrint.Click += (sender2, e2) =>
                    {
                        PrintSchoolClasses();
                    };
                    m.MenuItems.Add(miPrint);
                }

                if (m.MenuItems.Count > 0)
                    m.Show(lvSchoolClass, new Point(e.X, e.Y));
            }
        }
        private void lvEvolutionStat_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu m = new ContextMenu();

                bool onItem = lvEvolutionStat.FocusedItem != null
                    && lvEvolutionStat.FocusedItem.Bounds.Contains(e.Location) == true && lvEvolutionStat.FocusedItem.Tag != null;

                // Items open only when nothing is selected and the click is not on a tagged row.
                if (!onItem && lvEvolutionStat.SelectedItems.Count == 0)
                {
                    MenuItem miRef = new MenuItem("Actualiser");
                    miRef.Click += (sender2, e2) =>
                    {
                        RefreshEVolutionStat();
                    };
                    m.MenuItems.Add(miRef);
                    MenuItem miPrint = new MenuItem("Imprimer");
                    miPrint.Enabled = false;
                    miPrint.Click += (sender2, e2) =>
                    {
                        PrintStat();
                    };
                    m.MenuItems.Add(miPrint);
                }

                if (m.MenuItems.Count > 0)
                    m.Show(lvEvolutionStat, new Point(e.X, e.Y));
            }
        }
    }
}
