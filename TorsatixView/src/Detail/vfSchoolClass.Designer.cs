namespace Torsatix.View.Detail
{
    partial class vfSchoolClass
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpEleves = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.cbStudentSchoolYear = new System.Windows.Forms.ComboBox();
            this.siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.pbActDetails = new System.Windows.Forms.PictureBox();
            this.pbPrintStudents = new System.Windows.Forms.PictureBox();
            this.gunaSeparator1 = new Guna.UI.WinForms.GunaSeparator();
            this.lNbreGarcons = new Guna.UI.WinForms.GunaLabel();
            this.lTotalStrength = new Guna.UI.WinForms.GunaLabel();
            this.lNbreFilles = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel6 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel5 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel4 = new Guna.UI.WinForms.GunaLabel();
            this.lvStudents = new CysaNo.SellaraListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.tpStatEvol = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvEvolStat = new CysaNo.SellaraListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.pbPrintStat = new System.Windows.Forms.PictureBox();
            this.gunaLabel15 = new Guna.UI.WinForms.GunaLabel();
            this.pbActStat = new System.Windows.Forms.PictureBox();
            this.gunaLabel22 = new Guna.UI.WinForms.GunaLabel();
            this.gunaVSeparator2 = new Guna.UI.WinForms.GunaVSeparator();
            this.gunaLabel21 = new Guna.UI.WinForms.GunaLabel();
            this.lMeilAnnGarc = new Guna.UI.WinForms.GunaLabel();
            this.gunaSeparator3 = new Guna.UI.WinForms.GunaSeparator();
            this.gunaLabel20 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel16 = new Guna.UI.WinForms.GunaLabel();
            this.lMeilAnn = new Guna.UI.WinForms.GunaLabel();
            this.lMoyGarcons = new Guna.UI.WinForms.GunaLabel();
            this.lMoyFilles = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel14 = new Guna.UI.WinForms.GunaLabel();
            this.lMeilAnnFilles = new Guna.UI.WinForms.GunaLabel();
            this.lMoyEffTot = new Guna.UI.WinForms.GunaLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.chartStat = new LiveCharts.WinForms.CartesianChart();
            this.tpTeaching = new System.Windows.Forms.TabPage();
            this.siticoneVSeparator2 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.label7 = new System.Windows.Forms.Label();
            this.cbSchoolYearTeaching = new System.Windows.Forms.ComboBox();
            this.pbPrintTeaching = new System.Windows.Forms.PictureBox();
            this.pbRefreshHoraire = new System.Windows.Forms.PictureBox();
            this.tcHoraire = new System.Windows.Forms.TabControl();
            this.tpTeachingCourse = new System.Windows.Forms.TabPage();
            this.lvTeachingCourse = new CysaNo.SellaraListView();
            this.columnHeader18 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader19 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader20 = new System.Windows.Forms.ColumnHeader();
            this.tpTeachingSchedule = new System.Windows.Forms.TabPage();
            this.lvTeachingSchedule = new CysaNo.SellaraListView();
            this.columnHeader24 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader25 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader26 = new System.Windows.Forms.ColumnHeader();
            this.siticoneToolTip = new Siticone.UI.WinForms.SiticoneToolTip();
            this.label1 = new System.Windows.Forms.Label();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.tbDesignation = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbTeacher = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tbClassroom = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbStatus = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.nudStudentsCapacity = new CysaNo.SellaraNumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tpEleves.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStudents)).BeginInit();
            this.tpStatEvol.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActStat)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tpTeaching.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintTeaching)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshHoraire)).BeginInit();
            this.tcHoraire.SuspendLayout();
            this.tpTeachingCourse.SuspendLayout();
            this.tpTeachingSchedule.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStudentsCapacity)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tpEleves);
            this.tabControl.Controls.Add(this.tpStatEvol);
            this.tabControl.Controls.Add(this.tpTeaching);
            this.tabControl.Location = new System.Drawing.Point(12, 164);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(679, 269);
            this.tabControl.TabIndex = 25;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tpEleves
            // 
            this.tpEleves.Controls.Add(this.label6);
            this.tpEleves.Controls.Add(this.cbStudentSchoolYear);
            this.tpEleves.Controls.Add(this.siticoneVSeparator1);
            this.tpEleves.Controls.Add(this.pbActDetails);
            this.tpEleves.Controls.Add(this.pbPrintStudents);
            this.tpEleves.Controls.Add(this.gunaSeparator1);
            this.tpEleves.Controls.Add(this.lNbreGarcons);
            this.tpEleves.Controls.Add(this.lTotalStrength);
            this.tpEleves.Controls.Add(this.lNbreFilles);
            this.tpEleves.Controls.Add(this.gunaLabel6);
            this.tpEleves.Controls.Add(this.gunaLabel5);
            this.tpEleves.Controls.Add(this.gunaLabel4);
            this.tpEleves.Controls.Add(this.lvStudents);
            this.tpEleves.Location = new System.Drawing.Point(4, 22);
            this.tpEleves.Name = "tpEleves";
            this.tpEleves.Padding = new System.Windows.Forms.Padding(3);
            this.tpEleves.Size = new System.Drawing.Size(671, 243);
            this.tpEleves.TabIndex = 0;
            this.tpEleves.Text = "Elève";
            this.tpEleves.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(471, 200);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "Année scolaire";
            // 
            // cbStudentSchoolYear
            // 
            this.cbStudentSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbStudentSchoolYear.FormattingEnabled = true;
            this.cbStudentSchoolYear.Location = new System.Drawing.Point(474, 216);
            this.cbStudentSchoolYear.Name = "cbStudentSchoolYear";
            this.cbStudentSchoolYear.Size = new System.Drawing.Size(121, 21);
            this.cbStudentSchoolYear.TabIndex = 64;
            this.cbStudentSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYearStudents_SelectedIndexChanged);
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator1.Location = new System.Drawing.Point(601, 216);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator1.TabIndex = 64;
            // 
            // pbActDetails
            // 
            this.pbActDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbActDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActDetails.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbActDetails.Location = new System.Drawing.Point(644, 216);
            this.pbActDetails.Name = "pbActDetails";
            this.pbActDetails.Size = new System.Drawing.Size(21, 21);
            this.pbActDetails.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbActDetails.TabIndex = 47;
            this.pbActDetails.TabStop = false;
            this.siticoneToolTip.SetToolTip(this.pbActDetails, "Actualiser");
            this.pbActDetails.Click += new System.EventHandler(this.pbRefreshStudents_Click);
            // 
            // pbPrintStudents
            // 
            this.pbPrintStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintStudents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintStudents.Enabled = false;
            this.pbPrintStudents.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintStudents.Location = new System.Drawing.Point(617, 216);
            this.pbPrintStudents.Name = "pbPrintStudents";
            this.pbPrintStudents.Size = new System.Drawing.Size(21, 21);
            this.pbPrintStudents.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintStudents.TabIndex = 46;
            this.pbPrintStudents.TabStop = false;
            this.siticoneToolTip.SetToolTip(this.pbPrintStudents, "Imprimer");
            this.pbPrintStudents.Click += new System.EventHandler(this.pbPrintStudents_Click);
            // 
            // gunaSeparator1
            // 
            this.gunaSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaSeparator1.LineColor = System.Drawing.Color.Silver;
            this.gunaSeparator1.Location = new System.Drawing.Point(6, 184);
            this.gunaSeparator1.Name = "gunaSeparator1";
            this.gunaSeparator1.Size = new System.Drawing.Size(200, 10);
            this.gunaSeparator1.TabIndex = 7;
            // 
            // lNbreGarcons
            // 
            this.lNbreGarcons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lNbreGarcons.AutoSize = true;
            this.lNbreGarcons.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lNbreGarcons.Location = new System.Drawing.Point(121, 212);
            this.lNbreGarcons.Name = "lNbreGarcons";
            this.lNbreGarcons.Size = new System.Drawing.Size(11, 13);
            this.lNbreGarcons.TabIndex = 6;
            this.lNbreGarcons.Text = "-";
            // 
            // lTotalStrength
            // 
            this.lTotalStrength.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lTotalStrength.AutoSize = true;
            this.lTotalStrength.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lTotalStrength.Location = new System.Drawing.Point(121, 227);
            this.lTotalStrength.Name = "lTotalStrength";
            this.lTotalStrength.Size = new System.Drawing.Size(11, 13);
            this.lTotalStrength.TabIndex = 5;
            this.lTotalStrength.Text = "-";
            // 
            // lNbreFilles
            // 
            this.lNbreFilles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lNbreFilles.AutoSize = true;
            this.lNbreFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lNbreFilles.Location = new System.Drawing.Point(121, 197);
            this.lNbreFilles.Name = "lNbreFilles";
            this.lNbreFilles.Size = new System.Drawing.Size(11, 13);
            this.lNbreFilles.TabIndex = 4;
            this.lNbreFilles.Text = "-";
            // 
            // gunaLabel6
            // 
            this.gunaLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel6.AutoSize = true;
            this.gunaLabel6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel6.Location = new System.Drawing.Point(3, 212);
            this.gunaLabel6.Name = "gunaLabel6";
            this.gunaLabel6.Size = new System.Drawing.Size(108, 13);
            this.gunaLabel6.TabIndex = 3;
            this.gunaLabel6.Text = "Nombre de garçons";
            // 
            // gunaLabel5
            // 
            this.gunaLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel5.AutoSize = true;
            this.gunaLabel5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel5.Location = new System.Drawing.Point(3, 227);
            this.gunaLabel5.Name = "gunaLabel5";
            this.gunaLabel5.Size = new System.Drawing.Size(70, 13);
            this.gunaLabel5.TabIndex = 2;
            this.gunaLabel5.Text = "Effectif total";
            // 
            // gunaLabel4
            // 
            this.gunaLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel4.AutoSize = true;
            this.gunaLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel4.Location = new System.Drawing.Point(3, 197);
            this.gunaLabel4.Name = "gunaLabel4";
            this.gunaLabel4.Size = new System.Drawing.Size(91, 13);
            this.gunaLabel4.TabIndex = 1;
            this.gunaLabel4.Text = "Nombre de filles";
            // 
            // lvStudents
            // 
            this.lvStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStudents.ColIndexStartSearch = 1;
            this.lvStudents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader9,
            this.columnHeader7,
            this.columnHeader8});
            this.lvStudents.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvStudents.FullRowSelect = true;
            this.lvStudents.HideSelection = false;
            this.lvStudents.Location = new System.Drawing.Point(6, 6);
            this.lvStudents.MultiSelect = false;
            this.lvStudents.Name = "lvStudents";
            this.lvStudents.Size = new System.Drawing.Size(659, 172);
            this.lvStudents.TabIndex = 0;
            this.lvStudents.UseCompatibleStateImageBehavior = false;
            this.lvStudents.View = System.Windows.Forms.View.Details;
            this.lvStudents.DoubleClick += new System.EventHandler(this.lvStudents_DoubleClick);
            this.lvStudents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvStudents_MouseUp);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "N°";
            this.columnHeader6.Width = 40;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Matricule";
            this.columnHeader9.Width = 112;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Nom complet";
            this.columnHeader7.Width = 182;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Genre";
            this.columnHeader8.Width = 110;
            // 
            // tpStatEvol
            // 
            this.tpStatEvol.Controls.Add(this.tabControl2);
            this.tpStatEvol.Location = new System.Drawing.Point(4, 22);
            this.tpStatEvol.Name = "tpStatEvol";
            this.tpStatEvol.Padding = new System.Windows.Forms.Padding(3);
            this.tpStatEvol.Size = new System.Drawing.Size(671, 243);
            this.tpStatEvol.TabIndex = 1;
            this.tpStatEvol.Text = "Stat. évol.";
            this.tpStatEvol.UseVisualStyleBackColor = true;
            // 
            // tabControl2
            // 
            this.tabControl2.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl2.Controls.Add(this.tabPage1);
            this.tabControl2.Controls.Add(this.tabPage2);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Location = new System.Drawing.Point(3, 3);
            this.tabControl2.Multiline = true;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(665, 237);
            this.tabControl2.TabIndex = 27;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(25, 4);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(636, 229);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Données";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvEvolStat);
            this.panel1.Controls.Add(this.pbPrintStat);
            this.panel1.Controls.Add(this.gunaLabel15);
            this.panel1.Controls.Add(this.pbActStat);
            this.panel1.Controls.Add(this.gunaLabel22);
            this.panel1.Controls.Add(this.gunaVSeparator2);
            this.panel1.Controls.Add(this.gunaLabel21);
            this.panel1.Controls.Add(this.lMeilAnnGarc);
            this.panel1.Controls.Add(this.gunaSeparator3);
            this.panel1.Controls.Add(this.gunaLabel20);
            this.panel1.Controls.Add(this.gunaLabel16);
            this.panel1.Controls.Add(this.lMeilAnn);
            this.panel1.Controls.Add(this.lMoyGarcons);
            this.panel1.Controls.Add(this.lMoyFilles);
            this.panel1.Controls.Add(this.gunaLabel14);
            this.panel1.Controls.Add(this.lMeilAnnFilles);
            this.panel1.Controls.Add(this.lMoyEffTot);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(630, 223);
            this.panel1.TabIndex = 49;
            // 
            // lvEvolStat
            // 
            this.lvEvolStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEvolStat.ColIndexStartSearch = 1;
            this.lvEvolStat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader15,
            this.columnHeader13,
            this.columnHeader14});
            this.lvEvolStat.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvEvolStat.FullRowSelect = true;
            this.lvEvolStat.HideSelection = false;
            this.lvEvolStat.Location = new System.Drawing.Point(3, 3);
            this.lvEvolStat.MultiSelect = false;
            this.lvEvolStat.Name = "lvEvolStat";
            this.lvEvolStat.Size = new System.Drawing.Size(624, 158);
            this.lvEvolStat.TabIndex = 1;
            this.lvEvolStat.UseCompatibleStateImageBehavior = false;
            this.lvEvolStat.View = System.Windows.Forms.View.Details;
            this.lvEvolStat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvEvolStat_MouseUp);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "N°";
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Année scolaire";
            this.columnHeader12.Width = 100;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Eff. total";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Nb filles ";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Nb garçons";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 79;
            // 
            // pbPrintStat
            // 
            this.pbPrintStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintStat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintStat.Enabled = false;
            this.pbPrintStat.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintStat.Location = new System.Drawing.Point(579, 198);
            this.pbPrintStat.Name = "pbPrintStat";
            this.pbPrintStat.Size = new System.Drawing.Size(21, 21);
            this.pbPrintStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintStat.TabIndex = 48;
            this.pbPrintStat.TabStop = false;
            this.siticoneToolTip.SetToolTip(this.pbPrintStat, "Imprimer");
            this.pbPrintStat.Click += new System.EventHandler(this.pbPrintEvolStat_Click);
            // 
            // gunaLabel15
            // 
            this.gunaLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel15.AutoSize = true;
            this.gunaLabel15.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel15.Location = new System.Drawing.Point(3, 206);
            this.gunaLabel15.Name = "gunaLabel15";
            this.gunaLabel15.Size = new System.Drawing.Size(56, 13);
            this.gunaLabel15.TabIndex = 9;
            this.gunaLabel15.Text = "M.A. gén.";
            // 
            // pbActStat
            // 
            this.pbActStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbActStat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActStat.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbActStat.Location = new System.Drawing.Point(606, 198);
            this.pbActStat.Name = "pbActStat";
            this.pbActStat.Size = new System.Drawing.Size(21, 21);
            this.pbActStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbActStat.TabIndex = 47;
            this.pbActStat.TabStop = false;
            this.siticoneToolTip.SetToolTip(this.pbActStat, "Actualiser");
            this.pbActStat.Click += new System.EventHandler(this.pbRefreshEvolStat_Click);
            // 
            // gunaLabel22
            // 
            this.gunaLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel22.AutoSize = true;
            this.gunaLabel22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel22.Location = new System.Drawing.Point(178, 180);
            this.gunaLabel22.Name = "gunaLabel22";
            this.gunaLabel22.Size = new System.Drawing.Size(59, 13);
            this.gunaLabel22.TabIndex = 15;
            this.gunaLabel22.Text = "Moy. filles";
            // 
            // gunaVSeparator2
            // 
            this.gunaVSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaVSeparator2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gunaVSeparator2.LineColor = System.Drawing.Color.Silver;
            this.gunaVSeparator2.Location = new System.Drawing.Point(162, 180);
            this.gunaVSeparator2.Name = "gunaVSeparator2";
            this.gunaVSeparator2.Size = new System.Drawing.Size(10, 41);
            this.gunaVSeparator2.TabIndex = 26;
            // 
            // gunaLabel21
            // 
            this.gunaLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel21.AutoSize = true;
            this.gunaLabel21.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel21.Location = new System.Drawing.Point(178, 206);
            this.gunaLabel21.Name = "gunaLabel21";
            this.gunaLabel21.Size = new System.Drawing.Size(73, 13);
            this.gunaLabel21.TabIndex = 16;
            this.gunaLabel21.Text = "Moy. eff. tot.";
            // 
            // lMeilAnnGarc
            // 
            this.lMeilAnnGarc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMeilAnnGarc.AutoSize = true;
            this.lMeilAnnGarc.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnnGarc.Location = new System.Drawing.Point(86, 193);
            this.lMeilAnnGarc.Name = "lMeilAnnGarc";
            this.lMeilAnnGarc.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnnGarc.TabIndex = 13;
            this.lMeilAnnGarc.Text = "-";
            // 
            // gunaSeparator3
            // 
            this.gunaSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaSeparator3.LineColor = System.Drawing.Color.Silver;
            this.gunaSeparator3.Location = new System.Drawing.Point(6, 167);
            this.gunaSeparator3.Name = "gunaSeparator3";
            this.gunaSeparator3.Size = new System.Drawing.Size(370, 10);
            this.gunaSeparator3.TabIndex = 21;
            // 
            // gunaLabel20
            // 
            this.gunaLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel20.AutoSize = true;
            this.gunaLabel20.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel20.Location = new System.Drawing.Point(178, 193);
            this.gunaLabel20.Name = "gunaLabel20";
            this.gunaLabel20.Size = new System.Drawing.Size(76, 13);
            this.gunaLabel20.TabIndex = 17;
            this.gunaLabel20.Text = "Moy. garçons";
            // 
            // gunaLabel16
            // 
            this.gunaLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel16.AutoSize = true;
            this.gunaLabel16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel16.Location = new System.Drawing.Point(3, 180);
            this.gunaLabel16.Name = "gunaLabel16";
            this.gunaLabel16.Size = new System.Drawing.Size(57, 13);
            this.gunaLabel16.TabIndex = 8;
            this.gunaLabel16.Text = "M.A. filles";
            // 
            // lMeilAnn
            // 
            this.lMeilAnn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMeilAnn.AutoSize = true;
            this.lMeilAnn.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnn.Location = new System.Drawing.Point(86, 206);
            this.lMeilAnn.Name = "lMeilAnn";
            this.lMeilAnn.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnn.TabIndex = 12;
            this.lMeilAnn.Text = "-";
            // 
            // lMoyGarcons
            // 
            this.lMoyGarcons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMoyGarcons.AutoSize = true;
            this.lMoyGarcons.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyGarcons.Location = new System.Drawing.Point(263, 193);
            this.lMoyGarcons.Name = "lMoyGarcons";
            this.lMoyGarcons.Size = new System.Drawing.Size(11, 13);
            this.lMoyGarcons.TabIndex = 20;
            this.lMoyGarcons.Text = "-";
            // 
            // lMoyFilles
            // 
            this.lMoyFilles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMoyFilles.AutoSize = true;
            this.lMoyFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyFilles.Location = new System.Drawing.Point(263, 180);
            this.lMoyFilles.Name = "lMoyFilles";
            this.lMoyFilles.Size = new System.Drawing.Size(11, 13);
            this.lMoyFilles.TabIndex = 18;
            this.lMoyFilles.Text = "-";
            // 
            // gunaLabel14
            // 
            this.gunaLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel14.AutoSize = true;
            this.gunaLabel14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel14.Location = new System.Drawing.Point(3, 193);
            this.gunaLabel14.Name = "gunaLabel14";
            this.gunaLabel14.Size = new System.Drawing.Size(74, 13);
            this.gunaLabel14.TabIndex = 10;
            this.gunaLabel14.Text = "M.A. garçons";
            // 
            // lMeilAnnFilles
            // 
            this.lMeilAnnFilles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMeilAnnFilles.AutoSize = true;
            this.lMeilAnnFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnnFilles.Location = new System.Drawing.Point(86, 180);
            this.lMeilAnnFilles.Name = "lMeilAnnFilles";
            this.lMeilAnnFilles.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnnFilles.TabIndex = 11;
            this.lMeilAnnFilles.Text = "-";
            // 
            // lMoyEffTot
            // 
            this.lMoyEffTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMoyEffTot.AutoSize = true;
            this.lMoyEffTot.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyEffTot.Location = new System.Drawing.Point(263, 206);
            this.lMoyEffTot.Name = "lMoyEffTot";
            this.lMoyEffTot.Size = new System.Drawing.Size(11, 13);
            this.lMoyEffTot.TabIndex = 19;
            this.lMoyEffTot.Text = "-";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.chartStat);
            this.tabPage2.Location = new System.Drawing.Point(25, 4);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(636, 229);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Chart";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // chartStat
            // 
            this.chartStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartStat.Location = new System.Drawing.Point(3, 3);
            this.chartStat.Name = "chartStat";
            this.chartStat.Size = new System.Drawing.Size(630, 223);
            this.chartStat.TabIndex = 1;
            this.chartStat.Text = "cartesianChart1";
            // 
            // tpTeaching
            // 
            this.tpTeaching.Controls.Add(this.siticoneVSeparator2);
            this.tpTeaching.Controls.Add(this.label7);
            this.tpTeaching.Controls.Add(this.cbSchoolYearTeaching);
            this.tpTeaching.Controls.Add(this.pbPrintTeaching);
            this.tpTeaching.Controls.Add(this.pbRefreshHoraire);
            this.tpTeaching.Controls.Add(this.tcHoraire);
            this.tpTeaching.Location = new System.Drawing.Point(4, 22);
            this.tpTeaching.Name = "tpTeaching";
            this.tpTeaching.Padding = new System.Windows.Forms.Padding(3);
            this.tpTeaching.Size = new System.Drawing.Size(671, 243);
            this.tpTeaching.TabIndex = 4;
            this.tpTeaching.Text = "Enseignement";
            this.tpTeaching.UseVisualStyleBackColor = true;
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator2.Location = new System.Drawing.Point(601, 216);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator2.TabIndex = 68;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(386, 219);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 13);
            this.label7.TabIndex = 67;
            this.label7.Text = "Année scolaire";
            // 
            // cbSchoolYearTeaching
            // 
            this.cbSchoolYearTeaching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSchoolYearTeaching.FormattingEnabled = true;
            this.cbSchoolYearTeaching.Location = new System.Drawing.Point(474, 216);
            this.cbSchoolYearTeaching.Name = "cbSchoolYearTeaching";
            this.cbSchoolYearTeaching.Size = new System.Drawing.Size(121, 21);
            this.cbSchoolYearTeaching.TabIndex = 66;
            this.cbSchoolYearTeaching.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYearCourseSchedule_SelectedIndexChanged);
            // 
            // pbPrintTeaching
            // 
            this.pbPrintTeaching.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintTeaching.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintTeaching.Enabled = false;
            this.pbPrintTeaching.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintTeaching.Location = new System.Drawing.Point(617, 216);
            this.pbPrintTeaching.Name = "pbPrintTeaching";
            this.pbPrintTeaching.Size = new System.Drawing.Size(21, 21);
            this.pbPrintTeaching.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintTeaching.TabIndex = 50;
            this.pbPrintTeaching.TabStop = false;
            this.siticoneToolTip.SetToolTip(this.pbPrintTeaching, "Imprimer");
            this.pbPrintTeaching.Click += new System.EventHandler(this.pbPrintTeaching_Click);
            // 
            // pbRefreshHoraire
            // 
            this.pbRefreshHoraire.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshHoraire.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshHoraire.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshHoraire.Location = new System.Drawing.Point(644, 216);
            this.pbRefreshHoraire.Name = "pbRefreshHoraire";
            this.pbRefreshHoraire.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshHoraire.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshHoraire.TabIndex = 49;
            this.pbRefreshHoraire.TabStop = false;
            this.siticoneToolTip.SetToolTip(this.pbRefreshHoraire, "Actualiser");
            this.pbRefreshHoraire.Click += new System.EventHandler(this.pbRefreshTeaching_Click);
            // 
            // tcHoraire
            // 
            this.tcHoraire.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tcHoraire.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcHoraire.Controls.Add(this.tpTeachingCourse);
            this.tcHoraire.Controls.Add(this.tpTeachingSchedule);
            this.tcHoraire.Location = new System.Drawing.Point(6, 6);
            this.tcHoraire.Multiline = true;
            this.tcHoraire.Name = "tcHoraire";
            this.tcHoraire.SelectedIndex = 0;
            this.tcHoraire.Size = new System.Drawing.Size(659, 204);
            this.tcHoraire.TabIndex = 12;
            // 
            // tpTeachingCourse
            // 
            this.tpTeachingCourse.Controls.Add(this.lvTeachingCourse);
            this.tpTeachingCourse.Location = new System.Drawing.Point(25, 4);
            this.tpTeachingCourse.Name = "tpTeachingCourse";
            this.tpTeachingCourse.Padding = new System.Windows.Forms.Padding(3);
            this.tpTeachingCourse.Size = new System.Drawing.Size(630, 196);
            this.tpTeachingCourse.TabIndex = 0;
            this.tpTeachingCourse.Text = "Dispensation";
            this.tpTeachingCourse.UseVisualStyleBackColor = true;
            // 
            // lvTeachingCourse
            // 
            this.lvTeachingCourse.ColIndexStartSearch = 1;
            this.lvTeachingCourse.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader18,
            this.columnHeader19,
            this.columnHeader20});
            this.lvTeachingCourse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTeachingCourse.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvTeachingCourse.FullRowSelect = true;
            this.lvTeachingCourse.HideSelection = false;
            this.lvTeachingCourse.Location = new System.Drawing.Point(3, 3);
            this.lvTeachingCourse.MultiSelect = false;
            this.lvTeachingCourse.Name = "lvTeachingCourse";
            this.lvTeachingCourse.Size = new System.Drawing.Size(624, 190);
            this.lvTeachingCourse.TabIndex = 1;
            this.lvTeachingCourse.UseCompatibleStateImageBehavior = false;
            this.lvTeachingCourse.View = System.Windows.Forms.View.Details;
            this.lvTeachingCourse.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvTeachingCourse_MouseUp);
            // 
            // columnHeader18
            // 
            this.columnHeader18.Text = "N°";
            this.columnHeader18.Width = 37;
            // 
            // columnHeader19
            // 
            this.columnHeader19.Text = "Cours";
            this.columnHeader19.Width = 179;
            // 
            // columnHeader20
            // 
            this.columnHeader20.Text = "Enseignant";
            this.columnHeader20.Width = 245;
            // 
            // tpTeachingSchedule
            // 
            this.tpTeachingSchedule.Controls.Add(this.lvTeachingSchedule);
            this.tpTeachingSchedule.Location = new System.Drawing.Point(25, 4);
            this.tpTeachingSchedule.Name = "tpTeachingSchedule";
            this.tpTeachingSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tpTeachingSchedule.Size = new System.Drawing.Size(630, 196);
            this.tpTeachingSchedule.TabIndex = 1;
            this.tpTeachingSchedule.Text = "Horaire";
            this.tpTeachingSchedule.UseVisualStyleBackColor = true;
            // 
            // lvTeachingSchedule
            // 
            this.lvTeachingSchedule.ColIndexStartSearch = 1;
            this.lvTeachingSchedule.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader24,
            this.columnHeader25,
            this.columnHeader26});
            this.lvTeachingSchedule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTeachingSchedule.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvTeachingSchedule.FullRowSelect = true;
            this.lvTeachingSchedule.HideSelection = false;
            this.lvTeachingSchedule.Location = new System.Drawing.Point(3, 3);
            this.lvTeachingSchedule.MultiSelect = false;
            this.lvTeachingSchedule.Name = "lvTeachingSchedule";
            this.lvTeachingSchedule.Size = new System.Drawing.Size(624, 190);
            this.lvTeachingSchedule.TabIndex = 2;
            this.lvTeachingSchedule.UseCompatibleStateImageBehavior = false;
            this.lvTeachingSchedule.View = System.Windows.Forms.View.Details;
            this.lvTeachingSchedule.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvTeachingSchedule_MouseUp);
            // 
            // columnHeader24
            // 
            this.columnHeader24.Text = "N°";
            this.columnHeader24.Width = 40;
            // 
            // columnHeader25
            // 
            this.columnHeader25.Text = "Période";
            this.columnHeader25.Width = 165;
            // 
            // columnHeader26
            // 
            this.columnHeader26.Text = "Cours";
            this.columnHeader26.Width = 315;
            // 
            // siticoneToolTip
            // 
            this.siticoneToolTip.AllowLinksHandling = true;
            this.siticoneToolTip.MaximumSize = new System.Drawing.Size(0, 0);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 26;
            this.label1.Text = "Code";
            // 
            // tbCode
            // 
            this.tbCode.Location = new System.Drawing.Point(11, 53);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(249, 22);
            this.tbCode.TabIndex = 27;
            // 
            // tbDesignation
            // 
            this.tbDesignation.Location = new System.Drawing.Point(11, 94);
            this.tbDesignation.Name = "tbDesignation";
            this.tbDesignation.ReadOnly = true;
            this.tbDesignation.Size = new System.Drawing.Size(249, 22);
            this.tbDesignation.TabIndex = 29;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 78);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 13);
            this.label2.TabIndex = 28;
            this.label2.Text = "Désignation";
            // 
            // tbTeacher
            // 
            this.tbTeacher.Location = new System.Drawing.Point(11, 135);
            this.tbTeacher.Name = "tbTeacher";
            this.tbTeacher.ReadOnly = true;
            this.tbTeacher.Size = new System.Drawing.Size(249, 22);
            this.tbTeacher.TabIndex = 31;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 119);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 13);
            this.label3.TabIndex = 30;
            this.label3.Text = "Responsable/titulaire/principal";
            // 
            // tbClassroom
            // 
            this.tbClassroom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbClassroom.Location = new System.Drawing.Point(442, 53);
            this.tbClassroom.Name = "tbClassroom";
            this.tbClassroom.ReadOnly = true;
            this.tbClassroom.Size = new System.Drawing.Size(249, 22);
            this.tbClassroom.TabIndex = 33;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(439, 37);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 32;
            this.label4.Text = "Salle de classe";
            // 
            // tbStatus
            // 
            this.tbStatus.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbStatus.Location = new System.Drawing.Point(442, 94);
            this.tbStatus.Name = "tbStatus";
            this.tbStatus.ReadOnly = true;
            this.tbStatus.Size = new System.Drawing.Size(151, 22);
            this.tbStatus.TabIndex = 35;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(439, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 34;
            this.label5.Text = "Statut";
            // 
            // nudStudentsCapacity
            // 
            this.nudStudentsCapacity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudStudentsCapacity.DecimalPlaces = 2;
            this.nudStudentsCapacity.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.nudStudentsCapacity.Location = new System.Drawing.Point(599, 94);
            this.nudStudentsCapacity.Maximum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            0});
            this.nudStudentsCapacity.Minimum = new decimal(new int[] {
            -1530494977,
            232830,
            0,
            -2147483648});
            this.nudStudentsCapacity.Name = "nudStudentsCapacity";
            this.nudStudentsCapacity.ReadOnly = true;
            this.nudStudentsCapacity.Size = new System.Drawing.Size(92, 23);
            this.nudStudentsCapacity.TabIndex = 63;
            this.nudStudentsCapacity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudStudentsCapacity.ThousandsSeparator = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(596, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 62;
            this.label9.Text = "Capacité d'élèves";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(7, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 19);
            this.label8.TabIndex = 64;
            this.label8.Text = "Détails classe";
            // 
            // vfSchoolClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 445);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.nudStudentsCapacity);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbStatus);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbClassroom);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbTeacher);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbDesignation);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tabControl);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "vfSchoolClass";
            this.ShowIcon = false;
            this.Text = "Détails classe";
            this.Load += new System.EventHandler(this.vfSchoolClass_Load);
            this.tabControl.ResumeLayout(false);
            this.tpEleves.ResumeLayout(false);
            this.tpEleves.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStudents)).EndInit();
            this.tpStatEvol.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActStat)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tpTeaching.ResumeLayout(false);
            this.tpTeaching.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintTeaching)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshHoraire)).EndInit();
            this.tcHoraire.ResumeLayout(false);
            this.tpTeachingCourse.ResumeLayout(false);
            this.tpTeachingSchedule.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudStudentsCapacity)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpEleves;
        private System.Windows.Forms.TabPage tpStatEvol;
        private CysaNo.SellaraListView lvStudents;
        private Guna.UI.WinForms.GunaLabel gunaLabel6;
        private Guna.UI.WinForms.GunaLabel gunaLabel5;
        private Guna.UI.WinForms.GunaLabel gunaLabel4;
        private Guna.UI.WinForms.GunaLabel lNbreGarcons;
        private Guna.UI.WinForms.GunaLabel lTotalStrength;
        private Guna.UI.WinForms.GunaLabel lNbreFilles;
        private Guna.UI.WinForms.GunaSeparator gunaSeparator1;
        private CysaNo.SellaraListView lvEvolStat;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private Guna.UI.WinForms.GunaLabel lMeilAnnGarc;
        private Guna.UI.WinForms.GunaLabel lMeilAnn;
        private Guna.UI.WinForms.GunaLabel lMeilAnnFilles;
        private Guna.UI.WinForms.GunaLabel gunaLabel14;
        private Guna.UI.WinForms.GunaLabel gunaLabel15;
        private Guna.UI.WinForms.GunaLabel gunaLabel16;
        private Guna.UI.WinForms.GunaSeparator gunaSeparator3;
        private Guna.UI.WinForms.GunaLabel lMoyGarcons;
        private Guna.UI.WinForms.GunaLabel lMoyEffTot;
        private Guna.UI.WinForms.GunaLabel lMoyFilles;
        private Guna.UI.WinForms.GunaLabel gunaLabel20;
        private Guna.UI.WinForms.GunaLabel gunaLabel21;
        private Guna.UI.WinForms.GunaLabel gunaLabel22;
        private Guna.UI.WinForms.GunaVSeparator gunaVSeparator2;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private Siticone.UI.WinForms.SiticoneToolTip siticoneToolTip;
        private System.Windows.Forms.TabPage tpTeaching;
        private System.Windows.Forms.TabControl tcHoraire;
        private System.Windows.Forms.TabPage tpTeachingCourse;
        private System.Windows.Forms.TabPage tpTeachingSchedule;
        private CysaNo.SellaraListView lvTeachingCourse;
        private System.Windows.Forms.ColumnHeader columnHeader18;
        private System.Windows.Forms.ColumnHeader columnHeader19;
        private System.Windows.Forms.ColumnHeader columnHeader20;
        private CysaNo.SellaraListView lvTeachingSchedule;
        private System.Windows.Forms.ColumnHeader columnHeader24;
        private System.Windows.Forms.ColumnHeader columnHeader25;
        private System.Windows.Forms.ColumnHeader columnHeader26;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private LiveCharts.WinForms.CartesianChart chartStat;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.TextBox tbDesignation;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbTeacher;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbClassroom;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbStatus;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pbActDetails;
        private System.Windows.Forms.PictureBox pbPrintStudents;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.ComboBox cbStudentSchoolYear;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pbPrintStat;
        private System.Windows.Forms.PictureBox pbActStat;
        private System.Windows.Forms.PictureBox pbPrintTeaching;
        private System.Windows.Forms.PictureBox pbRefreshHoraire;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbSchoolYearTeaching;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private CysaNo.SellaraNumericUpDown nudStudentsCapacity;
    }
}
