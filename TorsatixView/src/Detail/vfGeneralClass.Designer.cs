namespace Torsatix.View.Detail
{
    partial class vfGeneralClass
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gunaLabel2 = new Guna.UI.WinForms.GunaLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpClasses = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lvSchoolClass = new CysaNo.SellaraListView();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.siticoneVSeparator2 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.gunaLabel5 = new Guna.UI.WinForms.GunaLabel();
            this.lMoyEleves = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel3 = new Guna.UI.WinForms.GunaLabel();
            this.lNbreGarcons = new Guna.UI.WinForms.GunaLabel();
            this.lNbreFilles = new Guna.UI.WinForms.GunaLabel();
            this.lClasseMoinsPeupl = new Guna.UI.WinForms.GunaLabel();
            this.lTotalStrength = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel4 = new Guna.UI.WinForms.GunaLabel();
            this.lClassePlusPeupl = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel14 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel15 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel16 = new Guna.UI.WinForms.GunaLabel();
            this.pbPrintClassesClasseGen = new System.Windows.Forms.PictureBox();
            this.pbActualiserClasse = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSchoolClassSchoolYear = new System.Windows.Forms.ComboBox();
            this.tpStatEvol = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lvEvolutionStat = new CysaNo.SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.pbActStat = new System.Windows.Forms.PictureBox();
            this.pbPrintStat = new System.Windows.Forms.PictureBox();
            this.gunaLabel21 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel23 = new Guna.UI.WinForms.GunaLabel();
            this.gunaVSeparator2 = new Guna.UI.WinForms.GunaVSeparator();
            this.gunaLabel22 = new Guna.UI.WinForms.GunaLabel();
            this.lMoyEffTot = new Guna.UI.WinForms.GunaLabel();
            this.lMeilAnnFilles = new Guna.UI.WinForms.GunaLabel();
            this.lMoyGarcons = new Guna.UI.WinForms.GunaLabel();
            this.lMeilAnnGarc = new Guna.UI.WinForms.GunaLabel();
            this.lMoyFilles = new Guna.UI.WinForms.GunaLabel();
            this.lMeilAnn = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel27 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel29 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel28 = new Guna.UI.WinForms.GunaLabel();
            this.tpChartEvol = new System.Windows.Forms.TabPage();
            this.chartStat = new LiveCharts.WinForms.CartesianChart();
            this.gunaLabel8 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel12 = new Guna.UI.WinForms.GunaLabel();
            this.tbDesignationGC = new System.Windows.Forms.TextBox();
            this.tbSchoolPeriodGC = new System.Windows.Forms.TextBox();
            this.tbBulletinTypeGC = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl.SuspendLayout();
            this.tpClasses.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintClassesClasseGen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActualiserClasse)).BeginInit();
            this.tpStatEvol.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStat)).BeginInit();
            this.tpChartEvol.SuspendLayout();
            this.SuspendLayout();
            // 
            // gunaLabel2
            // 
            this.gunaLabel2.AutoSize = true;
            this.gunaLabel2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel2.Location = new System.Drawing.Point(9, 34);
            this.gunaLabel2.Name = "gunaLabel2";
            this.gunaLabel2.Size = new System.Drawing.Size(70, 13);
            this.gunaLabel2.TabIndex = 30;
            this.gunaLabel2.Text = "Désignation";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tpClasses);
            this.tabControl.Controls.Add(this.tpStatEvol);
            this.tabControl.Controls.Add(this.tpChartEvol);
            this.tabControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.tabControl.Location = new System.Drawing.Point(12, 78);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(701, 376);
            this.tabControl.TabIndex = 35;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tpClasses
            // 
            this.tpClasses.Controls.Add(this.panel2);
            this.tpClasses.Location = new System.Drawing.Point(4, 22);
            this.tpClasses.Name = "tpClasses";
            this.tpClasses.Padding = new System.Windows.Forms.Padding(3);
            this.tpClasses.Size = new System.Drawing.Size(693, 350);
            this.tpClasses.TabIndex = 0;
            this.tpClasses.Text = "Classe";
            this.tpClasses.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lvSchoolClass);
            this.panel2.Controls.Add(this.siticoneVSeparator1);
            this.panel2.Controls.Add(this.groupBox1);
            this.panel2.Controls.Add(this.pbPrintClassesClasseGen);
            this.panel2.Controls.Add(this.pbActualiserClasse);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cbSchoolClassSchoolYear);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(687, 344);
            this.panel2.TabIndex = 57;
            // 
            // lvSchoolClass
            // 
            this.lvSchoolClass.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvSchoolClass.ColIndexStartSearch = 1;
            this.lvSchoolClass.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader15,
            this.columnHeader8,
            this.columnHeader9});
            this.lvSchoolClass.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvSchoolClass.FullRowSelect = true;
            this.lvSchoolClass.HideSelection = false;
            this.lvSchoolClass.Location = new System.Drawing.Point(3, 3);
            this.lvSchoolClass.MultiSelect = false;
            this.lvSchoolClass.Name = "lvSchoolClass";
            this.lvSchoolClass.Size = new System.Drawing.Size(681, 234);
            this.lvSchoolClass.TabIndex = 42;
            this.lvSchoolClass.UseCompatibleStateImageBehavior = false;
            this.lvSchoolClass.View = System.Windows.Forms.View.Details;
            this.lvSchoolClass.DoubleClick += new System.EventHandler(this.lvSchoolClass_DoubleClick);
            this.lvSchoolClass.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvSchoolClass_MouseUp);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "N°";
            this.columnHeader6.Width = 31;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Désignation";
            this.columnHeader7.Width = 223;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Effectif total";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader15.Width = 84;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Nombre filles";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 85;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Nombre garçons";
            this.columnHeader9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader9.Width = 105;
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator1.Location = new System.Drawing.Point(620, 320);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator1.TabIndex = 45;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.siticoneVSeparator2);
            this.groupBox1.Controls.Add(this.gunaLabel5);
            this.groupBox1.Controls.Add(this.lMoyEleves);
            this.groupBox1.Controls.Add(this.gunaLabel3);
            this.groupBox1.Controls.Add(this.lNbreGarcons);
            this.groupBox1.Controls.Add(this.lNbreFilles);
            this.groupBox1.Controls.Add(this.lClasseMoinsPeupl);
            this.groupBox1.Controls.Add(this.lTotalStrength);
            this.groupBox1.Controls.Add(this.gunaLabel4);
            this.groupBox1.Controls.Add(this.lClassePlusPeupl);
            this.groupBox1.Controls.Add(this.gunaLabel14);
            this.groupBox1.Controls.Add(this.gunaLabel15);
            this.groupBox1.Controls.Add(this.gunaLabel16);
            this.groupBox1.Location = new System.Drawing.Point(3, 243);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(681, 71);
            this.groupBox1.TabIndex = 55;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Statistiques";
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Location = new System.Drawing.Point(193, 21);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new System.Drawing.Size(10, 40);
            this.siticoneVSeparator2.TabIndex = 81;
            // 
            // gunaLabel5
            // 
            this.gunaLabel5.AutoSize = true;
            this.gunaLabel5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel5.Location = new System.Drawing.Point(6, 48);
            this.gunaLabel5.Name = "gunaLabel5";
            this.gunaLabel5.Size = new System.Drawing.Size(49, 13);
            this.gunaLabel5.TabIndex = 71;
            this.gunaLabel5.Text = "Garçons";
            // 
            // lMoyEleves
            // 
            this.lMoyEleves.AutoEllipsis = true;
            this.lMoyEleves.AutoSize = true;
            this.lMoyEleves.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyEleves.Location = new System.Drawing.Point(324, 48);
            this.lMoyEleves.Name = "lMoyEleves";
            this.lMoyEleves.Size = new System.Drawing.Size(11, 13);
            this.lMoyEleves.TabIndex = 80;
            this.lMoyEleves.Text = "-";
            // 
            // gunaLabel3
            // 
            this.gunaLabel3.AutoSize = true;
            this.gunaLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel3.Location = new System.Drawing.Point(6, 18);
            this.gunaLabel3.Name = "gunaLabel3";
            this.gunaLabel3.Size = new System.Drawing.Size(70, 13);
            this.gunaLabel3.TabIndex = 69;
            this.gunaLabel3.Text = "Effectif total";
            // 
            // lNbreGarcons
            // 
            this.lNbreGarcons.AutoEllipsis = true;
            this.lNbreGarcons.AutoSize = true;
            this.lNbreGarcons.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lNbreGarcons.Location = new System.Drawing.Point(82, 50);
            this.lNbreGarcons.Name = "lNbreGarcons";
            this.lNbreGarcons.Size = new System.Drawing.Size(11, 13);
            this.lNbreGarcons.TabIndex = 74;
            this.lNbreGarcons.Text = "-";
            // 
            // lNbreFilles
            // 
            this.lNbreFilles.AutoEllipsis = true;
            this.lNbreFilles.AutoSize = true;
            this.lNbreFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lNbreFilles.Location = new System.Drawing.Point(82, 35);
            this.lNbreFilles.Name = "lNbreFilles";
            this.lNbreFilles.Size = new System.Drawing.Size(11, 13);
            this.lNbreFilles.TabIndex = 73;
            this.lNbreFilles.Text = "-";
            // 
            // lClasseMoinsPeupl
            // 
            this.lClasseMoinsPeupl.AutoEllipsis = true;
            this.lClasseMoinsPeupl.AutoSize = true;
            this.lClasseMoinsPeupl.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lClasseMoinsPeupl.Location = new System.Drawing.Point(324, 34);
            this.lClasseMoinsPeupl.Name = "lClasseMoinsPeupl";
            this.lClasseMoinsPeupl.Size = new System.Drawing.Size(11, 13);
            this.lClasseMoinsPeupl.TabIndex = 79;
            this.lClasseMoinsPeupl.Text = "-";
            // 
            // lTotalStrength
            // 
            this.lTotalStrength.AutoEllipsis = true;
            this.lTotalStrength.AutoSize = true;
            this.lTotalStrength.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lTotalStrength.Location = new System.Drawing.Point(82, 18);
            this.lTotalStrength.Name = "lTotalStrength";
            this.lTotalStrength.Size = new System.Drawing.Size(11, 13);
            this.lTotalStrength.TabIndex = 72;
            this.lTotalStrength.Text = "-";
            // 
            // gunaLabel4
            // 
            this.gunaLabel4.AutoSize = true;
            this.gunaLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel4.Location = new System.Drawing.Point(6, 33);
            this.gunaLabel4.Name = "gunaLabel4";
            this.gunaLabel4.Size = new System.Drawing.Size(33, 13);
            this.gunaLabel4.TabIndex = 70;
            this.gunaLabel4.Text = "Filles";
            // 
            // lClassePlusPeupl
            // 
            this.lClassePlusPeupl.AutoEllipsis = true;
            this.lClassePlusPeupl.AutoSize = true;
            this.lClassePlusPeupl.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lClassePlusPeupl.Location = new System.Drawing.Point(324, 18);
            this.lClassePlusPeupl.Name = "lClassePlusPeupl";
            this.lClassePlusPeupl.Size = new System.Drawing.Size(11, 13);
            this.lClassePlusPeupl.TabIndex = 78;
            this.lClassePlusPeupl.Text = "-";
            // 
            // gunaLabel14
            // 
            this.gunaLabel14.AutoSize = true;
            this.gunaLabel14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel14.Location = new System.Drawing.Point(209, 48);
            this.gunaLabel14.Name = "gunaLabel14";
            this.gunaLabel14.Size = new System.Drawing.Size(84, 13);
            this.gunaLabel14.TabIndex = 77;
            this.gunaLabel14.Text = "Moyenne élève";
            // 
            // gunaLabel15
            // 
            this.gunaLabel15.AutoSize = true;
            this.gunaLabel15.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel15.Location = new System.Drawing.Point(209, 33);
            this.gunaLabel15.Name = "gunaLabel15";
            this.gunaLabel15.Size = new System.Drawing.Size(109, 13);
            this.gunaLabel15.TabIndex = 76;
            this.gunaLabel15.Text = "Classe moins peupl.";
            // 
            // gunaLabel16
            // 
            this.gunaLabel16.AutoSize = true;
            this.gunaLabel16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel16.Location = new System.Drawing.Point(209, 18);
            this.gunaLabel16.Name = "gunaLabel16";
            this.gunaLabel16.Size = new System.Drawing.Size(109, 13);
            this.gunaLabel16.TabIndex = 75;
            this.gunaLabel16.Text = "Classe plus peuplée";
            // 
            // pbPrintClassesClasseGen
            // 
            this.pbPrintClassesClasseGen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintClassesClasseGen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintClassesClasseGen.Enabled = false;
            this.pbPrintClassesClasseGen.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintClassesClasseGen.Location = new System.Drawing.Point(636, 320);
            this.pbPrintClassesClasseGen.Name = "pbPrintClassesClasseGen";
            this.pbPrintClassesClasseGen.Size = new System.Drawing.Size(21, 21);
            this.pbPrintClassesClasseGen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintClassesClasseGen.TabIndex = 45;
            this.pbPrintClassesClasseGen.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintClassesClasseGen, "Imprimer");
            this.pbPrintClassesClasseGen.Click += new System.EventHandler(this.pbPrintSchoolClasses_Click);
            // 
            // pbActualiserClasse
            // 
            this.pbActualiserClasse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbActualiserClasse.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActualiserClasse.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbActualiserClasse.Location = new System.Drawing.Point(663, 320);
            this.pbActualiserClasse.Name = "pbActualiserClasse";
            this.pbActualiserClasse.Size = new System.Drawing.Size(21, 21);
            this.pbActualiserClasse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbActualiserClasse.TabIndex = 46;
            this.pbActualiserClasse.TabStop = false;
            this.toolTip1.SetToolTip(this.pbActualiserClasse, "Actualiser");
            this.pbActualiserClasse.Click += new System.EventHandler(this.pbRefreshSchoolClass_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(405, 323);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 13);
            this.label1.TabIndex = 56;
            this.label1.Text = "Année scolaire";
            // 
            // cbSchoolClassSchoolYear
            // 
            this.cbSchoolClassSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbSchoolClassSchoolYear.FormattingEnabled = true;
            this.cbSchoolClassSchoolYear.Location = new System.Drawing.Point(493, 320);
            this.cbSchoolClassSchoolYear.Name = "cbSchoolClassSchoolYear";
            this.cbSchoolClassSchoolYear.Size = new System.Drawing.Size(121, 21);
            this.cbSchoolClassSchoolYear.TabIndex = 47;
            this.cbSchoolClassSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cbSchoolClassSchoolYear_SelectedIndexChanged);
            // 
            // tpStatEvol
            // 
            this.tpStatEvol.Controls.Add(this.panel1);
            this.tpStatEvol.Location = new System.Drawing.Point(4, 22);
            this.tpStatEvol.Name = "tpStatEvol";
            this.tpStatEvol.Padding = new System.Windows.Forms.Padding(3);
            this.tpStatEvol.Size = new System.Drawing.Size(693, 350);
            this.tpStatEvol.TabIndex = 2;
            this.tpStatEvol.Text = "Stat. évol.";
            this.tpStatEvol.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lvEvolutionStat);
            this.panel1.Controls.Add(this.pbActStat);
            this.panel1.Controls.Add(this.pbPrintStat);
            this.panel1.Controls.Add(this.gunaLabel21);
            this.panel1.Controls.Add(this.gunaLabel23);
            this.panel1.Controls.Add(this.gunaVSeparator2);
            this.panel1.Controls.Add(this.gunaLabel22);
            this.panel1.Controls.Add(this.lMoyEffTot);
            this.panel1.Controls.Add(this.lMeilAnnFilles);
            this.panel1.Controls.Add(this.lMoyGarcons);
            this.panel1.Controls.Add(this.lMeilAnnGarc);
            this.panel1.Controls.Add(this.lMoyFilles);
            this.panel1.Controls.Add(this.lMeilAnn);
            this.panel1.Controls.Add(this.gunaLabel27);
            this.panel1.Controls.Add(this.gunaLabel29);
            this.panel1.Controls.Add(this.gunaLabel28);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(687, 344);
            this.panel1.TabIndex = 67;
            // 
            // lvEvolutionStat
            // 
            this.lvEvolutionStat.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEvolutionStat.ColIndexStartSearch = 1;
            this.lvEvolutionStat.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader14,
            this.columnHeader3,
            this.columnHeader4});
            this.lvEvolutionStat.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvEvolutionStat.FullRowSelect = true;
            this.lvEvolutionStat.HideSelection = false;
            this.lvEvolutionStat.Location = new System.Drawing.Point(3, 3);
            this.lvEvolutionStat.MultiSelect = false;
            this.lvEvolutionStat.Name = "lvEvolutionStat";
            this.lvEvolutionStat.Size = new System.Drawing.Size(681, 288);
            this.lvEvolutionStat.TabIndex = 62;
            this.lvEvolutionStat.UseCompatibleStateImageBehavior = false;
            this.lvEvolutionStat.View = System.Windows.Forms.View.Details;
            this.lvEvolutionStat.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvEvolutionStat_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N°";
            this.columnHeader1.Width = 36;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Année scolaire";
            this.columnHeader2.Width = 173;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Effectif total";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 102;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nombre filles";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 113;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Nombre garçons";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 102;
            // 
            // pbActStat
            // 
            this.pbActStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbActStat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActStat.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbActStat.Location = new System.Drawing.Point(663, 297);
            this.pbActStat.Name = "pbActStat";
            this.pbActStat.Size = new System.Drawing.Size(21, 21);
            this.pbActStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbActStat.TabIndex = 66;
            this.pbActStat.TabStop = false;
            this.toolTip1.SetToolTip(this.pbActStat, "Actualiser");
            this.pbActStat.Click += new System.EventHandler(this.pbRefEvolutionStat_Click);
            // 
            // pbPrintStat
            // 
            this.pbPrintStat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintStat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintStat.Enabled = false;
            this.pbPrintStat.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintStat.Location = new System.Drawing.Point(636, 297);
            this.pbPrintStat.Name = "pbPrintStat";
            this.pbPrintStat.Size = new System.Drawing.Size(21, 21);
            this.pbPrintStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintStat.TabIndex = 65;
            this.pbPrintStat.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintStat, "Imprimer");
            this.pbPrintStat.Click += new System.EventHandler(this.pbPrintStat_Click);
            // 
            // gunaLabel21
            // 
            this.gunaLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel21.AutoSize = true;
            this.gunaLabel21.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel21.Location = new System.Drawing.Point(0, 327);
            this.gunaLabel21.Name = "gunaLabel21";
            this.gunaLabel21.Size = new System.Drawing.Size(90, 13);
            this.gunaLabel21.TabIndex = 51;
            this.gunaLabel21.Text = "Meilleure année";
            // 
            // gunaLabel23
            // 
            this.gunaLabel23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel23.AutoSize = true;
            this.gunaLabel23.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel23.Location = new System.Drawing.Point(0, 297);
            this.gunaLabel23.Name = "gunaLabel23";
            this.gunaLabel23.Size = new System.Drawing.Size(88, 13);
            this.gunaLabel23.TabIndex = 49;
            this.gunaLabel23.Text = "Meill. ann. filles";
            // 
            // gunaVSeparator2
            // 
            this.gunaVSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaVSeparator2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gunaVSeparator2.LineColor = System.Drawing.Color.Silver;
            this.gunaVSeparator2.Location = new System.Drawing.Point(213, 297);
            this.gunaVSeparator2.Name = "gunaVSeparator2";
            this.gunaVSeparator2.Size = new System.Drawing.Size(10, 43);
            this.gunaVSeparator2.TabIndex = 61;
            // 
            // gunaLabel22
            // 
            this.gunaLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel22.AutoSize = true;
            this.gunaLabel22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel22.Location = new System.Drawing.Point(0, 312);
            this.gunaLabel22.Name = "gunaLabel22";
            this.gunaLabel22.Size = new System.Drawing.Size(105, 13);
            this.gunaLabel22.TabIndex = 50;
            this.gunaLabel22.Text = "Meill. ann. garçons";
            // 
            // lMoyEffTot
            // 
            this.lMoyEffTot.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMoyEffTot.AutoSize = true;
            this.lMoyEffTot.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyEffTot.Location = new System.Drawing.Point(314, 327);
            this.lMoyEffTot.Name = "lMoyEffTot";
            this.lMoyEffTot.Size = new System.Drawing.Size(11, 13);
            this.lMoyEffTot.TabIndex = 60;
            this.lMoyEffTot.Text = "-";
            // 
            // lMeilAnnFilles
            // 
            this.lMeilAnnFilles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMeilAnnFilles.AutoSize = true;
            this.lMeilAnnFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnnFilles.Location = new System.Drawing.Point(113, 297);
            this.lMeilAnnFilles.Name = "lMeilAnnFilles";
            this.lMeilAnnFilles.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnnFilles.TabIndex = 52;
            this.lMeilAnnFilles.Text = "-";
            // 
            // lMoyGarcons
            // 
            this.lMoyGarcons.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMoyGarcons.AutoSize = true;
            this.lMoyGarcons.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyGarcons.Location = new System.Drawing.Point(314, 312);
            this.lMoyGarcons.Name = "lMoyGarcons";
            this.lMoyGarcons.Size = new System.Drawing.Size(11, 13);
            this.lMoyGarcons.TabIndex = 59;
            this.lMoyGarcons.Text = "-";
            // 
            // lMeilAnnGarc
            // 
            this.lMeilAnnGarc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMeilAnnGarc.AutoSize = true;
            this.lMeilAnnGarc.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnnGarc.Location = new System.Drawing.Point(113, 312);
            this.lMeilAnnGarc.Name = "lMeilAnnGarc";
            this.lMeilAnnGarc.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnnGarc.TabIndex = 53;
            this.lMeilAnnGarc.Text = "-";
            // 
            // lMoyFilles
            // 
            this.lMoyFilles.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMoyFilles.AutoSize = true;
            this.lMoyFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyFilles.Location = new System.Drawing.Point(314, 297);
            this.lMoyFilles.Name = "lMoyFilles";
            this.lMoyFilles.Size = new System.Drawing.Size(11, 13);
            this.lMoyFilles.TabIndex = 58;
            this.lMoyFilles.Text = "-";
            // 
            // lMeilAnn
            // 
            this.lMeilAnn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lMeilAnn.AutoSize = true;
            this.lMeilAnn.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnn.Location = new System.Drawing.Point(113, 327);
            this.lMeilAnn.Name = "lMeilAnn";
            this.lMeilAnn.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnn.TabIndex = 54;
            this.lMeilAnn.Text = "-";
            // 
            // gunaLabel27
            // 
            this.gunaLabel27.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel27.AutoSize = true;
            this.gunaLabel27.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel27.Location = new System.Drawing.Point(229, 327);
            this.gunaLabel27.Name = "gunaLabel27";
            this.gunaLabel27.Size = new System.Drawing.Size(73, 13);
            this.gunaLabel27.TabIndex = 57;
            this.gunaLabel27.Text = "Moy. eff. tot.";
            // 
            // gunaLabel29
            // 
            this.gunaLabel29.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel29.AutoSize = true;
            this.gunaLabel29.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel29.Location = new System.Drawing.Point(229, 297);
            this.gunaLabel29.Name = "gunaLabel29";
            this.gunaLabel29.Size = new System.Drawing.Size(59, 13);
            this.gunaLabel29.TabIndex = 55;
            this.gunaLabel29.Text = "Moy. filles";
            // 
            // gunaLabel28
            // 
            this.gunaLabel28.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gunaLabel28.AutoSize = true;
            this.gunaLabel28.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel28.Location = new System.Drawing.Point(229, 312);
            this.gunaLabel28.Name = "gunaLabel28";
            this.gunaLabel28.Size = new System.Drawing.Size(76, 13);
            this.gunaLabel28.TabIndex = 56;
            this.gunaLabel28.Text = "Moy. garçons";
            // 
            // tpChartEvol
            // 
            this.tpChartEvol.Controls.Add(this.chartStat);
            this.tpChartEvol.Location = new System.Drawing.Point(4, 22);
            this.tpChartEvol.Name = "tpChartEvol";
            this.tpChartEvol.Padding = new System.Windows.Forms.Padding(3);
            this.tpChartEvol.Size = new System.Drawing.Size(693, 350);
            this.tpChartEvol.TabIndex = 3;
            this.tpChartEvol.Text = "Chart évol.";
            this.tpChartEvol.UseVisualStyleBackColor = true;
            // 
            // chartStat
            // 
            this.chartStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartStat.Location = new System.Drawing.Point(3, 3);
            this.chartStat.Name = "chartStat";
            this.chartStat.Size = new System.Drawing.Size(687, 344);
            this.chartStat.TabIndex = 1;
            this.chartStat.Text = "cartesianChart1";
            // 
            // gunaLabel8
            // 
            this.gunaLabel8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gunaLabel8.AutoSize = true;
            this.gunaLabel8.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel8.Location = new System.Drawing.Point(406, 53);
            this.gunaLabel8.Name = "gunaLabel8";
            this.gunaLabel8.Size = new System.Drawing.Size(88, 13);
            this.gunaLabel8.TabIndex = 39;
            this.gunaLabel8.Text = "Période scolaire";
            // 
            // gunaLabel12
            // 
            this.gunaLabel12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gunaLabel12.AutoSize = true;
            this.gunaLabel12.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel12.Location = new System.Drawing.Point(406, 27);
            this.gunaLabel12.Name = "gunaLabel12";
            this.gunaLabel12.Size = new System.Drawing.Size(73, 13);
            this.gunaLabel12.TabIndex = 37;
            this.gunaLabel12.Text = "Type bulletin";
            // 
            // tbDesignationGC
            // 
            this.tbDesignationGC.Location = new System.Drawing.Point(12, 50);
            this.tbDesignationGC.Name = "tbDesignationGC";
            this.tbDesignationGC.ReadOnly = true;
            this.tbDesignationGC.Size = new System.Drawing.Size(267, 22);
            this.tbDesignationGC.TabIndex = 41;
            // 
            // tbSchoolPeriodGC
            // 
            this.tbSchoolPeriodGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSchoolPeriodGC.Location = new System.Drawing.Point(500, 50);
            this.tbSchoolPeriodGC.Name = "tbSchoolPeriodGC";
            this.tbSchoolPeriodGC.ReadOnly = true;
            this.tbSchoolPeriodGC.Size = new System.Drawing.Size(213, 22);
            this.tbSchoolPeriodGC.TabIndex = 42;
            // 
            // tbBulletinTypeGC
            // 
            this.tbBulletinTypeGC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbBulletinTypeGC.Location = new System.Drawing.Point(500, 24);
            this.tbBulletinTypeGC.Name = "tbBulletinTypeGC";
            this.tbBulletinTypeGC.ReadOnly = true;
            this.tbBulletinTypeGC.Size = new System.Drawing.Size(213, 22);
            this.tbBulletinTypeGC.TabIndex = 43;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(638, 460);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 44;
            this.button1.Text = "OK";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 19);
            this.label2.TabIndex = 45;
            this.label2.Text = "Détails classe générique";
            // 
            // vfGeneralClass
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(725, 495);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.tbBulletinTypeGC);
            this.Controls.Add(this.tbSchoolPeriodGC);
            this.Controls.Add(this.tbDesignationGC);
            this.Controls.Add(this.gunaLabel8);
            this.Controls.Add(this.gunaLabel12);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.gunaLabel2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "vfGeneralClass";
            this.ShowIcon = false;
            this.Text = "Détails classe générique";
            this.Load += new System.EventHandler(this.vfGeneralClass_Load);
            this.tabControl.ResumeLayout(false);
            this.tpClasses.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintClassesClasseGen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActualiserClasse)).EndInit();
            this.tpStatEvol.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbActStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStat)).EndInit();
            this.tpChartEvol.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Guna.UI.WinForms.GunaLabel gunaLabel2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpClasses;
        private System.Windows.Forms.TabPage tpStatEvol;
        private System.Windows.Forms.TabPage tpChartEvol;
        private CysaNo.SellaraListView lvSchoolClass;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private Guna.UI.WinForms.GunaLabel lMeilAnn;
        private Guna.UI.WinForms.GunaLabel lMeilAnnGarc;
        private Guna.UI.WinForms.GunaLabel lMeilAnnFilles;
        private Guna.UI.WinForms.GunaLabel gunaLabel21;
        private Guna.UI.WinForms.GunaLabel gunaLabel22;
        private Guna.UI.WinForms.GunaLabel gunaLabel23;
        private Guna.UI.WinForms.GunaLabel lMoyEffTot;
        private Guna.UI.WinForms.GunaLabel lMoyGarcons;
        private Guna.UI.WinForms.GunaLabel lMoyFilles;
        private Guna.UI.WinForms.GunaLabel gunaLabel27;
        private Guna.UI.WinForms.GunaLabel gunaLabel28;
        private Guna.UI.WinForms.GunaLabel gunaLabel29;
        private Guna.UI.WinForms.GunaVSeparator gunaVSeparator2;
        private CysaNo.SellaraListView lvEvolutionStat;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private LiveCharts.WinForms.CartesianChart chartStat;
        private System.Windows.Forms.GroupBox groupBox1;
        private Guna.UI.WinForms.GunaLabel gunaLabel5;
        private Guna.UI.WinForms.GunaLabel gunaLabel3;
        private Guna.UI.WinForms.GunaLabel gunaLabel4;
        private Guna.UI.WinForms.GunaLabel gunaLabel14;
        private Guna.UI.WinForms.GunaLabel gunaLabel15;
        private Guna.UI.WinForms.GunaLabel gunaLabel16;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private Guna.UI.WinForms.GunaLabel gunaLabel8;
        private Guna.UI.WinForms.GunaLabel gunaLabel12;
        private System.Windows.Forms.TextBox tbDesignationGC;
        private System.Windows.Forms.TextBox tbSchoolPeriodGC;
        private System.Windows.Forms.TextBox tbBulletinTypeGC;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pbPrintClassesClasseGen;
        private System.Windows.Forms.PictureBox pbActualiserClasse;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbSchoolClassSchoolYear;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.PictureBox pbActStat;
        private System.Windows.Forms.PictureBox pbPrintStat;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private Guna.UI.WinForms.GunaLabel lMoyEleves;
        private Guna.UI.WinForms.GunaLabel lNbreGarcons;
        private Guna.UI.WinForms.GunaLabel lNbreFilles;
        private Guna.UI.WinForms.GunaLabel lClasseMoinsPeupl;
        private Guna.UI.WinForms.GunaLabel lTotalStrength;
        private Guna.UI.WinForms.GunaLabel lClassePlusPeupl;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator2;
    }
}
