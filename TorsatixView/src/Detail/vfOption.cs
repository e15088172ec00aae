/*
 * Shows one study option's title and abbreviation, then fills three tabs: class-by-class girl, boy
 * and total counts for the school year picked in the combo box, a per-year statistics list with
 * best years and rounded-up averages, and a line chart of the same yearly figures. Form load
 * defers filling the header and the combo box through BeginInvoke, and each change of the combo's
 * selection reloads the class details. The yearly statistics are fetched on the first visit to
 * either statistics tab and cached in _statsAnnuelles, which both the list and the chart read.
 * _loadStat and _loadEvolChart record which of those tabs has already been filled. The refresh
 * buttons query the database again and rebuild what depends on the new data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LiveCharts;
using LiveCharts.Wpf;
using Shared.DataAccess;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;
using Axis = LiveCharts.Wpf.Axis;
using Clipboard = System.Windows.Forms.Clipboard;
using ListView = System.Windows.Forms.ListView;
using Separator = LiveCharts.Wpf.Separator;

namespace Torsatix.View.Detail
{
    public partial class vfOption : Form
    {
        /// <summary>
        /// Only id, title and Abrege of this option are read; id keys every statistics query.
        /// </summary>
        private Option _option;
        /// <summary>
        /// Null until first fetched; tabControl_SelectedIndexChanged tests for null to decide
        /// whether to query, and ActualiserStat replaces it.
        /// </summary>
        private List<CustomObject> _statsAnnuelles = null;
        /// <summary>
        /// Each flag is set once its tab has been filled, so switching back to that tab does not
        /// rebuild it.
        /// </summary>
        private bool _loadStat, _loadEvolChart;

        public vfOption(Option option)
        {
            InitializeComponent();

            _option = option;

            lvClasses.Focus();
        }

        private void vfOption_Load(object sender, EventArgs e)
        {
            // Queues the work on the UI thread to run after the Load handler returns.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                ShowOptionInfos();
                LoadCbSchoolYear();
            }));
        }

        private void LoadCbSchoolYear()
        {
            List<SchoolYear> schoolYears = DbManager.GetSchoolYears();
            // A placeholder entry with IsNull set heads the list; it is still a SchoolYear, so
            // LoadDetails passes its id to the query like any other year.
            schoolYears.Insert(0, new SchoolYear { IsNull = true });
            cbSchoolYear.DataSource = schoolYears;
            SchoolYear schoolYear = DbManager.GetCurrentSchoolYear();
            // When there is no current year, the selection is left as the data binding set it.
            if (schoolYear is not null)
            {
                cbSchoolYear.SelectedItem = schoolYear;
            }
        }

        private void ShowOptionInfos()
        {
            tbTitle.Text = _option.title;
            tbAbbreviation.Text = _option.Abrege;
        }

        private void cbSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadDetails();
        }

        private void LoadDetails()
        {
            // Starts empty so that a selection that is not a SchoolYear falls through to the
            // placeholder row below.
            List<CustomObject> details = new List<CustomObject>();
            if (cbSchoolYear.SelectedItem is SchoolYear schoolYear)
            {
                details = DbManager.GetStatClassesOption(_option.id, schoolYear.id);
            }

            lvClasses.Items.Clear();
            if (details.Count > 0)
            {
                int i = 1;
                lvClasses.BeginUpdate();
                foreach (CustomObject detail in details)
                {
                    // Rows are numbered from 1; counts are written unformatted here, unlike the
                    // "N0" used in the statistics list.
                    lvClasses.Items.Add(new ListViewItem(new string[] {i.ToString(), detail.Class.ToString(), detail.GirlsCount.ToString(), detail.BoysCount.ToString(), detail.TotalStrength.ToString()}));
                    i++;
                }
                lvClasses.EndUpdate();

                // Sums run over all classes, e.g. girls 12 and 15 give "27"; "N0" adds the
                // culture's group separators.
                lTotalStrength.Text = details.Sum(stat => stat.TotalStrength).ToString("N0");
                lNbreFilles.Text = details.Sum(stat => stat.GirlsCount).ToString("N0");
                lNbreGarcons.Text = details.Sum(stat => stat.BoysCount).ToString("N0");
            }
            else
            {
                // A single "0" row with dashes marks a year with no classes.
                lvClasses.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---", "---" }));

                lTotalStrength.Text = "-";
                lNbreFilles.Text = "-";
                lNbreGarcons.Text = "-";
            }
        }

        private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Tab 0 holds the class details, which the combo box and refresh button keep up to
            // date.
            if (tabControl.SelectedIndex == 0)
                return;
            // && binds tighter than ||, so this reads: the selected tab is a statistics tab not
            // yet filled. Once both are filled, the next switch to either of them detaches this
            // handler.
            if (!_loadStat && tabControl.SelectedTab == tpStat || !_loadEvolChart && tabControl.SelectedTab == tpChartEvol)
            {
                // One fetch serves both tabs; later data only comes through ActualiserStat.
                if (_statsAnnuelles is null)
                    LoadAnnualStat();
                if (!_loadStat && tabControl.SelectedTab == tpStat)
                {
                    _loadStat = true;
                    LoadLvStat();
                }
                else if (!_loadEvolChart && tabControl.SelectedTab == tpChartEvol)
                {
                    _loadEvolChart = true;
                    LoadEvolChart();
                }
            }
            else if (_loadStat && _loadEvolChart)
                tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
        }

        private void LoadEvolChart()
        {
            // Cleared first so a refresh does not stack a second X axis.
            chartStat.AxisX.Clear();
            Dictionary<string, double> values = new Dictionary<string, double>();
            Dictionary<string, double> values2 = new Dictionary<string, double>();
            Dictionary<string, double> values3 = new Dictionary<string, double>();
            // Titles become dictionary keys, so two years with the same Title make Add throw.
            foreach (var schoolData in _statsAnnuelles)
            {
                values.Add("Nb. filles" + $" ({schoolData.Title})" , schoolData.GirlsCount);
                values2.Add("Nb. garçons" + $" ({schoolData.Title})" , schoolData.BoysCount);
                values3.Add("Eff. tot." + $" ({schoolData.Title})", schoolData.TotalStrength);
            }

            // Each series holds one point per year, matched by position to the axis labels built
            // below.
            chartStat.Series = new SeriesCollection
            {
                new LineSeries()
                {
                    Values = new ChartValues<double>(values.Values),
                    Title = "Nombre filles",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                },
                new LineSeries()
                {
                    Values = new ChartValues<double>(values2.Values),
                    Title = "Nombre garçons",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                },
                new LineSeries()
                {
                    Values = new ChartValues<double>(values3.Values),
                    Title = "Effectif total",
                    DataLabels = true,
                    LabelPoint = point => point.Y.ToString()
                }
            };

            // One label per year, rotated 50 degrees; Step 1 keeps every label shown.
            chartStat.AxisX.Add(new Axis
            {
                Labels = _statsAnnuelles.Select(hs => hs.Title).ToList(),
                LabelsRotation = 50,
                Separator = new Separator
                {
                    Step = 1,
                    IsEnabled = false
                }
            });
        }

        private void LoadLvStat()
        {
            lvStatistiques.Items.Clear();
            // Aggregate without a seed and Average both throw on an empty list, so they stay
            // inside this branch.
            if (_statsAnnuelles.Count > 0)
            {
                int i = 1;
                lvStatistiques.BeginUpdate();
                foreach (CustomObject stat in _statsAnnuelles)
                {
                    lvStatistiques.Items.Add(new ListViewItem(new string[] {i.ToString(), stat.Title, stat.GirlsCount.ToString("N0"), stat.BoysCount.ToString("N0"), stat.TotalStrength.ToString("N0")}));
                    i++;
                }
                lvStatistiques.EndUpdate();

                // A year wins only when strictly greater, so ties go to the later entry: girls 30,
                // 40, 40 select the third year.
                lMeilAnnFilles.Text = _statsAnnuelles.Aggregate((hs, hsOther) => hs.GirlsCount > hsOther.GirlsCount ? hs : hsOther).Title;
                lMeilAnnGarc.Text = _statsAnnuelles.Aggregate((hs, hsOther) => hs.BoysCount > hsOther.BoysCount ? hs : hsOther).Title;
                lMeilAnn.Text = _statsAnnuelles.Aggregate((hs, hsOther) => hs.TotalStrength > hsOther.TotalStrength ? hs : hsOther).Title;

                // Averages round up: 10 and 11 average 10.5, shown as "11".
                lMoyFilles.Text = Math.Ceiling(_statsAnnuelles.Average(hs => hs.GirlsCount)).ToString("N0");
                lMoyGarcons.Text = Math.Ceiling(_statsAnnuelles.Average(hs => hs.BoysCount)).ToString("N0");
                lMoyEffTot.Text = Math.Ceiling(_statsAnnuelles.Average(hs => hs.TotalStrength)).ToString("N0");
            }
            else
            {
                lvStatistiques.Items.Add(new ListViewItem(new string[] { "0", "---", "---", "---", "---"}));

                lMeilAnnFilles.Text = "-";
                lMeilAnnGarc.Text = "-";
                lMeilAnn.Text = "-";

                lMoyFilles.Text = "-";
                lMoyGarcons.Text = "-";
                lMoyEffTot.Text = "-";
            }
        }

        private void LoadAnnualStat()
        {
            _statsAnnuelles = DbManager.GetStatAnnOption(_option.id);
        }

        private void pbActStat_Click(object sender, EventArgs e)
        {
            ActualiserStat();
        }

        private void ActualiserStat()
        {
            // The list is rebuilt even if its tab was never opened; _loadStat is not set here, so
            // a first visit later fills it again from the same cache. The chart is redrawn only if
            // it was already drawn.
            LoadAnnualStat();
            LoadLvStat();
            if (_loadEvolChart)
                LoadEvolChart();
        }

        private void pbPrintStat_Click(object sender, EventArgs e)
        {
            PrintStat();
        }

        private void PrintStat() { }

        private void lvStatistiques_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                ContextMenu cm = new ContextMenu();
                // Rows added by LoadLvStat carry no Tag, so this test always passes; the menu then
                // appears only when no row is selected.
                if (lvStatistiques.FocusedItem is null || (!lvStatistiques.FocusedItem.Bounds.Contains(e.Location) || lvStatistiques.FocusedItem.Tag is null))
                {
                    if (lvStatistiques.SelectedItems.Count == 0)
                    {
                        MenuItem miR = new MenuItem("Actualiser");
                        miR.Click += (sender2, e2) =>
                        {
                            ActualiserStat();
                        };

                        cm.MenuItems.Add(miR);

                        MenuItem miP = new MenuItem("Imprimer");
                        // Disabled, matching pbPrintStat, which the designer also disables.
                        miP.Enabled = false;
                        miP.Click += (sender2, e2) =>
                        {
                            PrintStat();
                        };

                        cm.MenuItems.Add(miP);
                    }
                }
                if (cm.MenuItems.Count > 0)
                {
                    cm.Show(lvStatistiques, new System.Drawing.Point(e.X, e.Y));
                }
            }
        }

        private void pbActDetails_Click(object sender, EventArgs e)
        {
            // Reloads for whatever year the combo box currently holds.
            LoadDetails();
        }

        private void pbPrintClasses_Click(object sender, EventArgs e)
        {

        }
    }
}
