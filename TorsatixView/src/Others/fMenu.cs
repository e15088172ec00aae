/*
 * Shows a menu of colored tile buttons laid out in four 2x2 grids, where each tile click opens one
 * screen. The tile handlers pass a form type to HelperUtility.OFH.OpenUCForm, which does the
 * opening. A separate set of handlers casts Session.MainForm to IMyFormHandler and asks it to open
 * transport screens instead. The constructor must run InitializeComponent first, because that call
 * creates every tile and attaches its Click handler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Solrerex.Boarding.View.Other;
using Solrerex.CourseMonitoring.View.UC;
using PellaLor.UC.Other;
using Solrerex.ExpenseMS.UC.Others;
using Solrerex.HumanResource.View.Other;
using Solrerex.Library.View.UC;
using Solrerex.SchoolFeesPerception.View.Wizard.Dashboard;
using Solrerex.StudentEnrollment.View.UC;
using Solrerex.StudentEnrollment.View.Wizard.Stat;
using Solrerex.Transport.View.Other;
using Shared.Common;
using Shared.Common.Interface;
using Shared.Common.Utility;

namespace Torsatix.View.Others;

public class fMenu : Form
{
    /// <summary>
    /// Disposed in Dispose, but InitializeComponent never assigns it, so it stays null and the null
    /// check there skips it.
    /// </summary>
    private IContainer components;

    /// <summary>
    /// Upper-right grid at (424, 50), holding the human resources, transport, library and boarding
    /// tiles.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel4;

    private Siticone.UI.WinForms.SiticoneTileButton stbBoarding;

    private Siticone.UI.WinForms.SiticoneTileButton stbLibrary;

    private Siticone.UI.WinForms.SiticoneTileButton stbTransport;

    private Siticone.UI.WinForms.SiticoneTileButton stbHumanResource;

    private TableLayoutPanel tableLayoutPanel3;

    private Siticone.UI.WinForms.SiticoneTileButton stbEnrollmentStat;

    /// <summary>
    /// Lower-left grid at (196, 252), with only the expense tile in cell (0, 0) and its other cells
    /// empty.
    /// </summary>
    private TableLayoutPanel tableLayoutPanel2;

    private Siticone.UI.WinForms.SiticoneTileButton stbExpense;

    private TableLayoutPanel tableLayoutPanel1;

    private Siticone.UI.WinForms.SiticoneTileButton stbDiscipline;

    private Siticone.UI.WinForms.SiticoneTileButton stbCourseMonitoring;

    private Siticone.UI.WinForms.SiticoneTileButton stbFeePerception;

    private Siticone.UI.WinForms.SiticoneTileButton stbEnrollment;

    public fMenu()
    {
        InitializeComponent();
    }

    /// <summary>
    /// The cast throws InvalidCastException if the main form does not implement IMyFormHandler, and
    /// the same holds for the six handlers below.
    /// </summary>
    private void stbSubscription_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenBusSubscription();
    }

    private void stbBusLine_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenBusLine();
    }

    private void stbVehicle_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenVehicle();
    }

    private void stbBusStop_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenBusStop();
    }

    private void stbReportStat_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenReportStatTransport();
    }

    private void stbBsfPeriod_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenBusSubscriptionFeePeriod();
    }

    private void stbBusLineFee_Click(object sender, EventArgs e)
    {
        ((IMyFormHandler)Session.MainForm).OpenBusLineFee();
    }

    private void stbEnrollment_Click(object sender, EventArgs e)
    {
        // Only the type argument differs between tile handlers, and OpenUCForm decides how that
        // form is created and shown.
        HelperUtility.OFH.OpenUCForm<fStudentEnrollmentDashboard>();
    }

    private void stbFeePerception_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fSchoolFeesPerceptionDashboard>();
    }

    private void stbCourseMonitoring_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fCourseMonitoringDashboard>();
    }

    private void stbDiscipline_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fDisciplineDashboard>();
    }

    private void stbHumanResource_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fHRDashboard>();
    }

    private void stbTransport_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fTransportDashboard>();
    }

    private void stbLibrary_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fLibraryDashboard>();
    }

    private void stbBoarding_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fBoardingDashboard>();
    }

    private void stbExpense_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<fExpenseDashboard>();
    }

    private void stbEnrollmentStat_Click(object sender, EventArgs e)
    {
        HelperUtility.OFH.OpenUCForm<wfEnrollmentStat1>();
    }

    protected override void Dispose(bool disposing)
    {
        // The components container is disposed only on an explicit Dispose, not from a finalizer;
        // the base call then disposes the child controls.
        if (disposing && components != null) components.Dispose();
        base.Dispose(disposing);
    }

    /// <summary>
    /// Layout is suspended on the form and all four grids while the tiles are placed, then resumed
    /// with false to skip an immediate layout pass. Each tile docks Fill in a 50% cell: 3 + 105 + 3
    /// = 111 pixels per column, and two columns give the grid's 222-pixel width, while 98 × 2 fills
    /// its 196-pixel height.
    /// </summary>
    private void InitializeComponent()
    {
        this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
        this.stbBoarding = new Siticone.UI.WinForms.SiticoneTileButton();
        this.stbLibrary = new Siticone.UI.WinForms.SiticoneTileButton();
        this.stbTransport = new Siticone.UI.WinForms.SiticoneTileButton();
        this.stbHumanResource = new Siticone.UI.WinForms.SiticoneTileButton();
        this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
        this.stbEnrollmentStat = new Siticone.UI.WinForms.SiticoneTileButton();
        this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
        this.stbExpense = new Siticone.UI.WinForms.SiticoneTileButton();
        this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
        this.stbDiscipline = new Siticone.UI.WinForms.SiticoneTileButton();
        this.stbCourseMonitoring = new Siticone.UI.WinForms.SiticoneTileButton();
        this.stbFeePerception = new Siticone.UI.WinForms.SiticoneTileButton();
        this.stbEnrollment = new Siticone.UI.WinForms.SiticoneTileButton();
        this.tableLayoutPanel4.SuspendLayout();
        this.tableLayoutPanel3.SuspendLayout();
        this.tableLayoutPanel2.SuspendLayout();
        this.tableLayoutPanel1.SuspendLayout();
        this.SuspendLayout();
        // 
        // tableLayoutPanel4
        // 
        this.tableLayoutPanel4.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tableLayoutPanel4.ColumnCount = 2;
        this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.Controls.Add(this.stbBoarding, 1, 1);
        this.tableLayoutPanel4.Controls.Add(this.stbLibrary, 0, 1);
        this.tableLayoutPanel4.Controls.Add(this.stbTransport, 1, 0);
        this.tableLayoutPanel4.Controls.Add(this.stbHumanResource, 0, 0);
        this.tableLayoutPanel4.Location = new System.Drawing.Point(424, 50);
        this.tableLayoutPanel4.Name = "tableLayoutPanel4";
        this.tableLayoutPanel4.RowCount = 2;
        this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel4.Size = new System.Drawing.Size(222, 196);
        this.tableLayoutPanel4.TabIndex = 14;
        // 
        // stbBoarding
        // 
        this.stbBoarding.CheckedState.Parent = this.stbBoarding;
        this.stbBoarding.CustomImages.Parent = this.stbBoarding;
        this.stbBoarding.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbBoarding.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
        this.stbBoarding.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbBoarding.ForeColor = System.Drawing.Color.White;
        this.stbBoarding.HoveredState.Parent = this.stbBoarding;
        this.stbBoarding.Image = global::Torsatix.Properties.Resources.public_library;
        this.stbBoarding.ImageSize = new System.Drawing.Size(40, 40);
        this.stbBoarding.Location = new System.Drawing.Point(114, 101);
        this.stbBoarding.Name = "stbBoarding";
        this.stbBoarding.ShadowDecoration.Parent = this.stbBoarding;
        this.stbBoarding.Size = new System.Drawing.Size(105, 92);
        this.stbBoarding.TabIndex = 6;
        this.stbBoarding.Text = "Internat";
        this.stbBoarding.Click += new System.EventHandler(this.stbBoarding_Click);
        // 
        // stbLibrary
        // 
        this.stbLibrary.CheckedState.Parent = this.stbLibrary;
        this.stbLibrary.CustomImages.Parent = this.stbLibrary;
        this.stbLibrary.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbLibrary.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
        this.stbLibrary.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbLibrary.ForeColor = System.Drawing.Color.White;
        this.stbLibrary.HoveredState.Parent = this.stbLibrary;
        this.stbLibrary.Image = global::Torsatix.Properties.Resources.livre;
        this.stbLibrary.ImageSize = new System.Drawing.Size(40, 40);
        this.stbLibrary.Location = new System.Drawing.Point(3, 101);
        this.stbLibrary.Name = "stbLibrary";
        this.stbLibrary.ShadowDecoration.Parent = this.stbLibrary;
        this.stbLibrary.Size = new System.Drawing.Size(105, 92);
        this.stbLibrary.TabIndex = 5;
        this.stbLibrary.Text = "Bibliothèque";
        this.stbLibrary.Click += new System.EventHandler(this.stbLibrary_Click);
        // 
        // stbTransport
        // 
        this.stbTransport.CheckedState.Parent = this.stbTransport;
        this.stbTransport.CustomImages.Parent = this.stbTransport;
        this.stbTransport.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbTransport.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
        this.stbTransport.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbTransport.ForeColor = System.Drawing.Color.White;
        this.stbTransport.HoveredState.Parent = this.stbTransport;
        this.stbTransport.Image = global::Torsatix.Properties.Resources.autobus;
        this.stbTransport.ImageSize = new System.Drawing.Size(40, 40);
        this.stbTransport.Location = new System.Drawing.Point(114, 3);
        this.stbTransport.Name = "stbTransport";
        this.stbTransport.ShadowDecoration.Parent = this.stbTransport;
        this.stbTransport.Size = new System.Drawing.Size(105, 92);
        this.stbTransport.TabIndex = 4;
        this.stbTransport.Text = "Transport";
        this.stbTransport.Click += new System.EventHandler(this.stbTransport_Click);
        // 
        // stbHumanResource
        // 
        this.stbHumanResource.CheckedState.Parent = this.stbHumanResource;
        this.stbHumanResource.CustomImages.Parent = this.stbHumanResource;
        this.stbHumanResource.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbHumanResource.FillColor = System.Drawing.Color.FromArgb(52, 168, 83);
        this.stbHumanResource.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbHumanResource.ForeColor = System.Drawing.Color.White;
        this.stbHumanResource.HoveredState.Parent = this.stbHumanResource;
        this.stbHumanResource.Image = global::Torsatix.Properties.Resources.employees__1_;
        this.stbHumanResource.ImageSize = new System.Drawing.Size(40, 40);
        this.stbHumanResource.Location = new System.Drawing.Point(3, 3);
        this.stbHumanResource.Name = "stbHumanResource";
        this.stbHumanResource.ShadowDecoration.Parent = this.stbHumanResource;
        this.stbHumanResource.Size = new System.Drawing.Size(105, 92);
        this.stbHumanResource.TabIndex = 3;
        this.stbHumanResource.Text = "Ressources Humaines";
        this.stbHumanResource.Click += new System.EventHandler(this.stbHumanResource_Click);
        // 
        // tableLayoutPanel3
        // 
        this.tableLayoutPanel3.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tableLayoutPanel3.ColumnCount = 2;
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.Controls.Add(this.stbEnrollmentStat, 0, 0);
        this.tableLayoutPanel3.Location = new System.Drawing.Point(424, 252);
        this.tableLayoutPanel3.Name = "tableLayoutPanel3";
        this.tableLayoutPanel3.RowCount = 2;
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel3.Size = new System.Drawing.Size(222, 196);
        this.tableLayoutPanel3.TabIndex = 13;
        // 
        // stbEnrollmentStat
        // 
        this.stbEnrollmentStat.CheckedState.Parent = this.stbEnrollmentStat;
        this.stbEnrollmentStat.CustomImages.Parent = this.stbEnrollmentStat;
        this.stbEnrollmentStat.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbEnrollmentStat.FillColor = System.Drawing.Color.Navy;
        this.stbEnrollmentStat.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbEnrollmentStat.ForeColor = System.Drawing.Color.White;
        this.stbEnrollmentStat.HoveredState.Parent = this.stbEnrollmentStat;
        this.stbEnrollmentStat.Image = global::Torsatix.Properties.Resources.pie_chart;
        this.stbEnrollmentStat.ImageSize = new System.Drawing.Size(40, 40);
        this.stbEnrollmentStat.Location = new System.Drawing.Point(3, 3);
        this.stbEnrollmentStat.Name = "stbEnrollmentStat";
        this.stbEnrollmentStat.ShadowDecoration.Parent = this.stbEnrollmentStat;
        this.stbEnrollmentStat.Size = new System.Drawing.Size(105, 92);
        this.stbEnrollmentStat.TabIndex = 3;
        this.stbEnrollmentStat.Text = "Stat. élève";
        this.stbEnrollmentStat.Click += new System.EventHandler(this.stbEnrollmentStat_Click);
        // 
        // tableLayoutPanel2
        // 
        this.tableLayoutPanel2.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tableLayoutPanel2.ColumnCount = 2;
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.Controls.Add(this.stbExpense, 0, 0);
        this.tableLayoutPanel2.Location = new System.Drawing.Point(196, 252);
        this.tableLayoutPanel2.Name = "tableLayoutPanel2";
        this.tableLayoutPanel2.RowCount = 2;
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel2.Size = new System.Drawing.Size(222, 196);
        this.tableLayoutPanel2.TabIndex = 12;
        // 
        // stbExpense
        // 
        this.stbExpense.CheckedState.Parent = this.stbExpense;
        this.stbExpense.CustomImages.Parent = this.stbExpense;
        this.stbExpense.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbExpense.FillColor = System.Drawing.Color.FromArgb(234, 67, 53);
        this.stbExpense.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbExpense.ForeColor = System.Drawing.Color.White;
        this.stbExpense.HoveredState.Parent = this.stbExpense;
        this.stbExpense.Image = global::Torsatix.Properties.Resources.capital;
        this.stbExpense.ImageSize = new System.Drawing.Size(40, 40);
        this.stbExpense.Location = new System.Drawing.Point(3, 3);
        this.stbExpense.Name = "stbExpense";
        this.stbExpense.ShadowDecoration.Parent = this.stbExpense;
        this.stbExpense.Size = new System.Drawing.Size(105, 92);
        this.stbExpense.TabIndex = 3;
        this.stbExpense.Text = "Dépense";
        this.stbExpense.Click += new System.EventHandler(this.stbExpense_Click);
        // 
        // tableLayoutPanel1
        // 
        this.tableLayoutPanel1.Anchor = System.Windows.Forms.AnchorStyles.None;
        this.tableLayoutPanel1.ColumnCount = 2;
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.Controls.Add(this.stbDiscipline, 1, 1);
        this.tableLayoutPanel1.Controls.Add(this.stbCourseMonitoring, 0, 1);
        this.tableLayoutPanel1.Controls.Add(this.stbFeePerception, 1, 0);
        this.tableLayoutPanel1.Controls.Add(this.stbEnrollment, 0, 0);
        this.tableLayoutPanel1.Location = new System.Drawing.Point(196, 50);
        this.tableLayoutPanel1.Name = "tableLayoutPanel1";
        this.tableLayoutPanel1.RowCount = 2;
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
        this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
        this.tableLayoutPanel1.Size = new System.Drawing.Size(222, 196);
        this.tableLayoutPanel1.TabIndex = 11;
        // 
        // stbDiscipline
        // 
        this.stbDiscipline.CheckedState.Parent = this.stbDiscipline;
        this.stbDiscipline.CustomImages.Parent = this.stbDiscipline;
        this.stbDiscipline.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbDiscipline.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
        this.stbDiscipline.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbDiscipline.ForeColor = System.Drawing.Color.White;
        this.stbDiscipline.HoveredState.Parent = this.stbDiscipline;
        this.stbDiscipline.Image = global::Torsatix.Properties.Resources.discipline;
        this.stbDiscipline.ImageSize = new System.Drawing.Size(40, 40);
        this.stbDiscipline.Location = new System.Drawing.Point(114, 101);
        this.stbDiscipline.Name = "stbDiscipline";
        this.stbDiscipline.ShadowDecoration.Parent = this.stbDiscipline;
        this.stbDiscipline.Size = new System.Drawing.Size(105, 92);
        this.stbDiscipline.TabIndex = 6;
        this.stbDiscipline.Text = "Discipline";
        this.stbDiscipline.Click += new System.EventHandler(this.stbDiscipline_Click);
        // 
        // stbCourseMonitoring
        // 
        this.stbCourseMonitoring.CheckedState.Parent = this.stbCourseMonitoring;
        this.stbCourseMonitoring.CustomImages.Parent = this.stbCourseMonitoring;
        this.stbCourseMonitoring.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbCourseMonitoring.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
        this.stbCourseMonitoring.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbCourseMonitoring.ForeColor = System.Drawing.Color.White;
        this.stbCourseMonitoring.HoveredState.Parent = this.stbCourseMonitoring;
        this.stbCourseMonitoring.Image = global::Torsatix.Properties.Resources.traitement_des_commandes;
        this.stbCourseMonitoring.ImageSize = new System.Drawing.Size(40, 40);
        this.stbCourseMonitoring.Location = new System.Drawing.Point(3, 101);
        this.stbCourseMonitoring.Name = "stbCourseMonitoring";
        this.stbCourseMonitoring.ShadowDecoration.Parent = this.stbCourseMonitoring;
        this.stbCourseMonitoring.Size = new System.Drawing.Size(105, 92);
        this.stbCourseMonitoring.TabIndex = 5;
        this.stbCourseMonitoring.Text = "Suivi de cours";
        this.stbCourseMonitoring.Click += new System.EventHandler(this.stbCourseMonitoring_Click);
        // 
        // stbFeePerception
        // 
        this.stbFeePerception.CheckedState.Parent = this.stbFeePerception;
        this.stbFeePerception.CustomImages.Parent = this.stbFeePerception;
        this.stbFeePerception.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbFeePerception.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
        this.stbFeePerception.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbFeePerception.ForeColor = System.Drawing.Color.White;
        this.stbFeePerception.HoveredState.Parent = this.stbFeePerception;
        this.stbFeePerception.Image = global::Torsatix.Properties.Resources.gestion_de_largent;
        this.stbFeePerception.ImageSize = new System.Drawing.Size(40, 40);
        this.stbFeePerception.Location = new System.Drawing.Point(114, 3);
        this.stbFeePerception.Name = "stbFeePerception";
        this.stbFeePerception.ShadowDecoration.Parent = this.stbFeePerception;
        this.stbFeePerception.Size = new System.Drawing.Size(105, 92);
        this.stbFeePerception.TabIndex = 4;
        this.stbFeePerception.Text = "Perception Frais";
        this.stbFeePerception.Click += new System.EventHandler(this.stbFeePerception_Click);
        // 
        // stbEnrollment
        // 
        this.stbEnrollment.CheckedState.Parent = this.stbEnrollment;
        this.stbEnrollment.CustomImages.Parent = this.stbEnrollment;
        this.stbEnrollment.Dock = System.Windows.Forms.DockStyle.Fill;
        this.stbEnrollment.FillColor = System.Drawing.Color.FromArgb(66, 133, 244);
        this.stbEnrollment.Font = new System.Drawing.Font("Segoe UI", 11F);
        this.stbEnrollment.ForeColor = System.Drawing.Color.White;
        this.stbEnrollment.HoveredState.Parent = this.stbEnrollment;
        this.stbEnrollment.Image = global::Torsatix.Properties.Resources.clipboard;
        this.stbEnrollment.ImageSize = new System.Drawing.Size(40, 40);
        this.stbEnrollment.Location = new System.Drawing.Point(3, 3);
        this.stbEnrollment.Name = "stbEnrollment";
        this.stbEnrollment.ShadowDecoration.Parent = this.stbEnrollment;
        this.stbEnrollment.Size = new System.Drawing.Size(105, 92);
        this.stbEnrollment.TabIndex = 3;
        this.stbEnrollment.Text = "Inscription";
        this.stbEnrollment.Click += new System.EventHandler(this.stbEnrollment_Click);
        // 
        // fMenu
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(842, 498);
        this.Controls.Add(this.tableLayoutPanel4);
        this.Controls.Add(this.tableLayoutPanel3);
        this.Controls.Add(this.tableLayoutPanel2);
        this.Controls.Add(this.tableLayoutPanel1);
        this.MinimizeBox = false;
        this.Name = "fMenu";
        this.ShowIcon = false;
        this.Text = "Menu";
        this.tableLayoutPanel4.ResumeLayout(false);
        this.tableLayoutPanel3.ResumeLayout(false);
        this.tableLayoutPanel2.ResumeLayout(false);
        this.tableLayoutPanel1.ResumeLayout(false);
        this.ResumeLayout(false);
    }
}
