/*
 * Shows expense totals over a date range as a grid, a total and a chart. On Load, year data comes
 * from DbManager, then LoadPeriodic binds the combo boxes, sets the date pickers, attaches the
 * reload handlers and draws a first report. LoadDataPeriodic does the actual work: it reads the
 * two pickers and the grouping choice, asks DbManager for the report, and fills the grid, the
 * total and the series "Rec.". Changing the dates, grouping or year, the buttons, and F5 all run
 * it again. Choosing a year first limits both pickers to that year.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Shared.Common;
using Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Shared.DataAccess.ToolClass;

namespace Solrerex.ExpenseMS.View.UC.Others
{
    public partial class fExpenseStat : Form
    {
        #region Declarations
        /// <summary>
        /// Filled in Load; LoadCbYear calls ToList on it, so it must be set before LoadPeriodic
        /// runs.
        /// </summary>
        List<int> _years;
        int _currentYear;
        int _currentMonth;
        readonly string _displayCurrency;
        #endregion Declarations

        #region Constructors
        public fExpenseStat()
        {
            InitializeComponent();
            _displayCurrency = Helper.GetDisplayCurrencyCode();
            // With auto-generation off, binding a report shows only the designer columns, which
            // are bound to Title and Montant_S.
            dgvPeriodic.AutoGenerateColumns = false;
        }
        #endregion Constructors

        private void fExpenseStat_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the database reads and the first load on the UI thread, to run
            // after this Load handler returns.
            BeginInvoke((MethodInvoker)delegate
            {
                _years = DbManager.GetExpenseYears();
                _currentYear = DbManager.GetCurrentYear();
                _currentMonth = DbManager.GetCurrentMonth();

                LoadPeriodic();
            });
        }

        #region Methods

        /// <summary>
        /// Chargement des années
        /// </summary>
        /// <param name="comboBox"></param>
        private void LoadCbYear(ComboBox comboBox)
        {
            // Works on a copy, so inserting the current year leaves _years unchanged.
            var yearList = _years.ToList();
            // The current year is always offered, first, so SelectedItem matches and the pickers,
            // limited to the chosen year, can take today's date.
            if (!yearList.Contains(_currentYear)) yearList.Insert(0, _currentYear);
            // The year combo's SelectedIndexChanged is wired in the designer, so binding and
            // selecting here can run cbYearPeriodic_SelectedIndexChanged and a data load.
            comboBox.DataSource = yearList;
            comboBox.SelectedItem = _currentYear;
        }
        #endregion Methods

        #region Periodic
        #region OnValueChange


        private void cbDiagramTypePeriodic_SelectedIndexChanged(object sender, EventArgs e)
        {
            DiagramType? diagramType = null;
            try
            {
                // Any failure here, such as no selection or a missing "value" column, is swallowed
                // and leaves diagramType null.
                var dataRowView = (DataRowView)cbDiagramTypePeriodic.SelectedItem;
                diagramType = (DiagramType)dataRowView["value"];
            }
            catch
            {
                // ignored
            }

            // With no usable selection, the chart falls back to columns.
            if (diagramType == null) diagramType = DiagramType.BarCharts;
            switch (diagramType)
            {
                case DiagramType.RingCharts:
                    chartPeriodic.Series["Rec."].ChartType = SeriesChartType.Doughnut;
                    return;
                case DiagramType.Courbe:
                    chartPeriodic.Series["Rec."].ChartType = SeriesChartType.Spline;
                    return;
                case DiagramType.BarCharts: case DiagramType.Histograms:
                    chartPeriodic.Series["Rec."].ChartType = SeriesChartType.Column;
                    return;
            }

            // Reached only for a DiagramType with no case above; the chart type is left as it was
            // and the problem is only logged.
            var exception = new CustomException("Type de diagramme non pris en charge.",
                CustomExceptionType.Unsupported, null);
            ExceptionLogger.Log(exception);
        }

        private void checkShowValueAsLabelPeriodic_CheckedChanged(object sender, EventArgs e)
        {
            chartPeriodic.Series["Rec."].IsValueShownAsLabel = checkShowValueAsLabelPeriodic.Checked;
        }

        private void LoadDataPeriodic()
        {
            var startDate = dtpStartDatePeriodic.Value;
            var endDate = dtpEndDatePeriodic.Value;
            // Unboxing to the enum requires the grouping combo to be bound and to have a
            // selection.
            var groupingType = (GroupingType)cbGroupingTypePeriodic.SelectedValue;

            // For General, only the message is shown. The grid, total and chart keep their previous
            // contents.
            if (groupingType == GroupingType.General)
            {
                Helper.MsgBox("Type regroupement non encore pris en charge.", MessageBoxButtons.OK,
                    MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
            else
            {
                var report = DbManager.GetExpenseReportPeriodic(startDate, endDate, groupingType);
                dgvPeriodic.DataSource = report;
                // An empty report sums to 0.
                nudTotalAmountPeriodic.Value = report.Sum(rp => rp.Montant);

                // Old points are cleared so each load replaces the chart instead of adding to it.
                chartPeriodic.Series["Rec."].Points.Clear();
                if (report.Count > 0)
                {
                    chartPeriodic.SuspendLayout();
                    foreach (var r in report)
                    {
                        chartPeriodic.Series["Rec."].Points.AddXY(r.Title, r.Montant);
                    }

                    chartPeriodic.ResumeLayout();
                }
                else
                    chartPeriodic.Series["Rec."].Points.AddXY("-", 0);
            }
        }
        private void dtpDateDebutPer_ValueChanged(object sender, EventArgs e)
        {
            LoadDataPeriodic();
        }

        private void dtpDateFinPer_ValueChanged(object sender, EventArgs e)
        {
            LoadDataPeriodic();
        }

        private void cbbTypeRegpementPer_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the four listed groupings rename the first column; any other value, General
            // included, keeps the previous header.
            switch ((GroupingType)cbGroupingTypePeriodic.SelectedValue)
            {
                case GroupingType.Daily:
                    colTitleDgvPeriodic.HeaderText = "Date du jour";
                    break;
                case GroupingType.Weekly:
                    colTitleDgvPeriodic.HeaderText = "Semaine";
                    break;
                case GroupingType.Monthly:
                    colTitleDgvPeriodic.HeaderText = "Mois";
                    break;
                case GroupingType.Annual:
                    colTitleDgvPeriodic.HeaderText = "Année";
                    break;
            }

            LoadDataPeriodic();
        }

        #endregion OnValueChange

        #region Methods

        private void LoadPeriodic()
        {
            // Bound before LoadCbYear, because the year handler it can trigger calls
            // LoadDataPeriodic, which casts this combo's SelectedValue.
            cbGroupingTypePeriodic.DataSource = DtSource.GroupingTypeDt;
            cbGroupingTypePeriodic.DisplayMember = "display";
            cbGroupingTypePeriodic.ValueMember = "value";

            LoadCbYear(cbYearPeriodic);
            // The pickers are now limited to the selected current year, so today's date is inside
            // their range.
            dtpStartDatePeriodic.Value = DateTime.Now;
            dtpEndDatePeriodic.Value = DateTime.Now;


            // The grouping handler is not wired in the designer; attaching it after DataSource is
            // set keeps the binding above from running it.
            cbGroupingTypePeriodic.SelectedIndexChanged += cbbTypeRegpementPer_SelectedIndexChanged;
            dtpStartDatePeriodic.ValueChanged += dtpDateDebutPer_ValueChanged;
            dtpEndDatePeriodic.ValueChanged += dtpDateFinPer_ValueChanged;

            // Binding can raise the designer-wired SelectedIndexChanged, which sets the series
            // type from the first diagram type row.
            cbDiagramTypePeriodic.DataSource = DtSource.DiagramTypeDt;
            cbDiagramTypePeriodic.ValueMember = "value";
            cbDiagramTypePeriodic.DisplayMember = "display";

            // Category labels are turned vertical so long period titles don't overlap.
            chartPeriodic.ChartAreas[0].AxisX.LabelStyle.Angle = -90;

            LoadDataPeriodic();
        }

        private void PrintPeriodic()
        {
            var startDate        = dtpStartDatePeriodic.Value;
            var endDate          = dtpEndDatePeriodic.Value;
            var groupingType     = (GroupingType)cbGroupingTypePeriodic.SelectedValue;
        }

        private void RefreshPeriodic()
        {
            LoadDataPeriodic();
        }

        private void cbYearPeriodic_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected item that is not an int gives null, which skips the date limits but still
            // reloads.
            var selectedYear = cbYearPeriodic.SelectedItem as int?;

            if (selectedYear != null)
            {
                var startDate = new DateTime(selectedYear.Value, 1, 1);
                var endDate = new DateTime(selectedYear.Value, 12, 31);
                // Detached so that the many MinDate, MaxDate and Value changes below don't each
                // start a reload; there is one load at the end.
                dtpStartDatePeriodic.ValueChanged -= dtpDateDebutPer_ValueChanged;
                dtpEndDatePeriodic.ValueChanged -= dtpDateFinPer_ValueChanged;

                try
                {
                    // Widened first because MinDate may not be set above the current MaxDate. For
                    // example, moving from 2020 to 2023 would set MinDate to 2023-01-01 while
                    // MaxDate is still 2020-12-31, and that set would throw.
                    dtpStartDatePeriodic.MinDate = dtpEndDatePeriodic.MinDate = new DateTime(1753, 1, 1);
                    dtpStartDatePeriodic.MaxDate = dtpEndDatePeriodic.MaxDate = new DateTime(9998, 12, 31);

                    dtpStartDatePeriodic.MinDate = startDate;
                    dtpStartDatePeriodic.MaxDate = endDate;

                    dtpEndDatePeriodic.MinDate = startDate;
                    dtpEndDatePeriodic.MaxDate = endDate;

                    dtpStartDatePeriodic.Value = startDate;
                    dtpEndDatePeriodic.Value = endDate;
                }
                catch (Exception)
                {
                    // ignored
                }

                // Reattached outside the try, so the handlers come back even when setting a date
                // threw.
                dtpStartDatePeriodic.ValueChanged += dtpDateDebutPer_ValueChanged;
                dtpEndDatePeriodic.ValueChanged += dtpDateFinPer_ValueChanged;
            }

            LoadDataPeriodic();
        }       

        #endregion Methods

        #region OnClick

        private void btnPrintPeriodic_Click(object sender, EventArgs e)
        {
            PrintPeriodic();
        }

        private void btnRefreshPeriodic_Click(object sender, EventArgs e)
        {
            RefreshPeriodic();
        }
        #endregion OnClick

        #region OnKey
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The shortcuts work only while the periodic tab is shown. Returning true stops
            // further handling of Ctrl+P and F5, and every other key goes to the base class.
            if (tabControl.SelectedTab == tpPeriodique)
            {
                switch (keyData)
                {
                    case Keys.Control | Keys.P:
                        PrintPeriodic();
                        return true;
                    case Keys.F5:
                        RefreshPeriodic();
                        return true;
                }
            }

            return base.ProcessCmdKey(ref msg, keyData);
        }

        #endregion OnKey
        #endregion Periodic 

        /// <summary>
        /// Reloads with the pickers and grouping exactly as they are.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            LoadDataPeriodic();
        }
    }
}
