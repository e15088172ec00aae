
namespace Torsatix.View.Detail
{
    partial class vfOption
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gunaLabel2 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel3 = new Guna.UI.WinForms.GunaLabel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label6 = new System.Windows.Forms.Label();
            this.cbSchoolYear = new System.Windows.Forms.ComboBox();
            this.siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.pbRefreshClasses = new System.Windows.Forms.PictureBox();
            this.pbPrintClasses = new System.Windows.Forms.PictureBox();
            this.gunaSeparator2 = new Guna.UI.WinForms.GunaSeparator();
            this.lNbreGarcons = new Guna.UI.WinForms.GunaLabel();
            this.lTotalStrength = new Guna.UI.WinForms.GunaLabel();
            this.lNbreFilles = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel6 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel5 = new Guna.UI.WinForms.GunaLabel();
            this.gunaLabel4 = new Guna.UI.WinForms.GunaLabel();
            this.lvClasses = new CysaNo.SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.tpStat = new System.Windows.Forms.TabPage();
            this.pbPrintStat = new System.Windows.Forms.PictureBox();
            this.pbActStat = new System.Windows.Forms.PictureBox();
            this.gunaLabel15 = new Guna.UI.WinForms.GunaLabel();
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
            this.lvStatistiques = new CysaNo.SellaraListView();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.tpChartEvol = new System.Windows.Forms.TabPage();
            this.chartStat = new LiveCharts.WinForms.CartesianChart();
            this.label8 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.tbAbbreviation = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshClasses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintClasses)).BeginInit();
            this.tpStat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActStat)).BeginInit();
            this.tpChartEvol.SuspendLayout();
            this.SuspendLayout();
            // 
            // gunaLabel2
            // 
            this.gunaLabel2.AutoSize = true;
            this.gunaLabel2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel2.Location = new System.Drawing.Point(9, 33);
            this.gunaLabel2.Name = "gunaLabel2";
            this.gunaLabel2.Size = new System.Drawing.Size(44, 13);
            this.gunaLabel2.TabIndex = 13;
            this.gunaLabel2.Text = "Intitulé";
            // 
            // gunaLabel3
            // 
            this.gunaLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gunaLabel3.AutoSize = true;
            this.gunaLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel3.Location = new System.Drawing.Point(339, 33);
            this.gunaLabel3.Name = "gunaLabel3";
            this.gunaLabel3.Size = new System.Drawing.Size(44, 13);
            this.gunaLabel3.TabIndex = 14;
            this.gunaLabel3.Text = "Abrégé";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tpStat);
            this.tabControl.Controls.Add(this.tpChartEvol);
            this.tabControl.Location = new System.Drawing.Point(12, 77);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(559, 286);
            this.tabControl.TabIndex = 25;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.cbSchoolYear);
            this.tabPage1.Controls.Add(this.siticoneVSeparator1);
            this.tabPage1.Controls.Add(this.pbRefreshClasses);
            this.tabPage1.Controls.Add(this.pbPrintClasses);
            this.tabPage1.Controls.Add(this.gunaSeparator2);
            this.tabPage1.Controls.Add(this.lNbreGarcons);
            this.tabPage1.Controls.Add(this.lTotalStrength);
            this.tabPage1.Controls.Add(this.lNbreFilles);
            this.tabPage1.Controls.Add(this.gunaLabel6);
            this.tabPage1.Controls.Add(this.gunaLabel5);
            this.tabPage1.Controls.Add(this.gunaLabel4);
            this.tabPage1.Controls.Add(this.lvClasses);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(551, 260);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Détails";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(351, 217);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 13);
            this.label6.TabIndex = 70;
            this.label6.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.cbSchoolYear.FormattingEnabled = true;
            this.cbSchoolYear.Location = new System.Drawing.Point(354, 233);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new System.Drawing.Size(121, 21);
            this.cbSchoolYear.TabIndex = 68;
            this.cbSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYear_SelectedIndexChanged);
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.siticoneVSeparator1.Location = new System.Drawing.Point(481, 233);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator1.TabIndex = 69;
            // 
            // pbRefreshClasses
            // 
            this.pbRefreshClasses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.pbRefreshClasses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshClasses.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshClasses.Location = new System.Drawing.Point(524, 233);
            this.pbRefreshClasses.Name = "pbRefreshClasses";
            this.pbRefreshClasses.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshClasses.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshClasses.TabIndex = 67;
            this.pbRefreshClasses.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshClasses, "Actualiser");
            this.pbRefreshClasses.Click += new System.EventHandler(this.pbActDetails_Click);
            // 
            // pbPrintClasses
            // 
            this.pbPrintClasses.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.pbPrintClasses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintClasses.Enabled = false;
            this.pbPrintClasses.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintClasses.Location = new System.Drawing.Point(497, 233);
            this.pbPrintClasses.Name = "pbPrintClasses";
            this.pbPrintClasses.Size = new System.Drawing.Size(21, 21);
            this.pbPrintClasses.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintClasses.TabIndex = 66;
            this.pbPrintClasses.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintClasses, "Imprimer");
            this.pbPrintClasses.Click += new System.EventHandler(this.pbPrintClasses_Click);
            // 
            // gunaSeparator2
            // 
            this.gunaSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaSeparator2.LineColor = System.Drawing.Color.Silver;
            this.gunaSeparator2.Location = new System.Drawing.Point(6, 201);
            this.gunaSeparator2.Name = "gunaSeparator2";
            this.gunaSeparator2.Size = new System.Drawing.Size(200, 10);
            this.gunaSeparator2.TabIndex = 31;
            // 
            // lNbreGarcons
            // 
            this.lNbreGarcons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lNbreGarcons.AutoSize = true;
            this.lNbreGarcons.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lNbreGarcons.Location = new System.Drawing.Point(121, 229);
            this.lNbreGarcons.Name = "lNbreGarcons";
            this.lNbreGarcons.Size = new System.Drawing.Size(11, 13);
            this.lNbreGarcons.TabIndex = 30;
            this.lNbreGarcons.Text = "-";
            // 
            // lTotalStrength
            // 
            this.lTotalStrength.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lTotalStrength.AutoSize = true;
            this.lTotalStrength.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lTotalStrength.Location = new System.Drawing.Point(121, 244);
            this.lTotalStrength.Name = "lTotalStrength";
            this.lTotalStrength.Size = new System.Drawing.Size(11, 13);
            this.lTotalStrength.TabIndex = 29;
            this.lTotalStrength.Text = "-";
            // 
            // lNbreFilles
            // 
            this.lNbreFilles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lNbreFilles.AutoSize = true;
            this.lNbreFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lNbreFilles.Location = new System.Drawing.Point(121, 214);
            this.lNbreFilles.Name = "lNbreFilles";
            this.lNbreFilles.Size = new System.Drawing.Size(11, 13);
            this.lNbreFilles.TabIndex = 28;
            this.lNbreFilles.Text = "-";
            // 
            // gunaLabel6
            // 
            this.gunaLabel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel6.AutoSize = true;
            this.gunaLabel6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel6.Location = new System.Drawing.Point(3, 229);
            this.gunaLabel6.Name = "gunaLabel6";
            this.gunaLabel6.Size = new System.Drawing.Size(108, 13);
            this.gunaLabel6.TabIndex = 27;
            this.gunaLabel6.Text = "Nombre de garçons";
            // 
            // gunaLabel5
            // 
            this.gunaLabel5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel5.AutoSize = true;
            this.gunaLabel5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel5.Location = new System.Drawing.Point(3, 244);
            this.gunaLabel5.Name = "gunaLabel5";
            this.gunaLabel5.Size = new System.Drawing.Size(70, 13);
            this.gunaLabel5.TabIndex = 26;
            this.gunaLabel5.Text = "Effectif total";
            // 
            // gunaLabel4
            // 
            this.gunaLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel4.AutoSize = true;
            this.gunaLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel4.Location = new System.Drawing.Point(3, 214);
            this.gunaLabel4.Name = "gunaLabel4";
            this.gunaLabel4.Size = new System.Drawing.Size(91, 13);
            this.gunaLabel4.TabIndex = 25;
            this.gunaLabel4.Text = "Nombre de filles";
            // 
            // lvClasses
            // 
            this.lvClasses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvClasses.ColIndexStartSearch = 1;
            this.lvClasses.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.lvClasses.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvClasses.FullRowSelect = true;
            this.lvClasses.HideSelection = false;
            this.lvClasses.Location = new System.Drawing.Point(6, 6);
            this.lvClasses.MultiSelect = false;
            this.lvClasses.Name = "lvClasses";
            this.lvClasses.Size = new System.Drawing.Size(539, 189);
            this.lvClasses.TabIndex = 0;
            this.lvClasses.UseCompatibleStateImageBehavior = false;
            this.lvClasses.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N°";
            this.columnHeader1.Width = 46;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Classe";
            this.columnHeader2.Width = 267;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Nb filles";
            this.columnHeader3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader3.Width = 68;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Nb garçons";
            this.columnHeader4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader4.Width = 77;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Eff. total";
            this.columnHeader5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader5.Width = 61;
            // 
            // tpStat
            // 
            this.tpStat.Controls.Add(this.pbPrintStat);
            this.tpStat.Controls.Add(this.pbActStat);
            this.tpStat.Controls.Add(this.gunaLabel15);
            this.tpStat.Controls.Add(this.gunaLabel22);
            this.tpStat.Controls.Add(this.gunaVSeparator2);
            this.tpStat.Controls.Add(this.gunaLabel21);
            this.tpStat.Controls.Add(this.lMeilAnnGarc);
            this.tpStat.Controls.Add(this.gunaSeparator3);
            this.tpStat.Controls.Add(this.gunaLabel20);
            this.tpStat.Controls.Add(this.gunaLabel16);
            this.tpStat.Controls.Add(this.lMeilAnn);
            this.tpStat.Controls.Add(this.lMoyGarcons);
            this.tpStat.Controls.Add(this.lMoyFilles);
            this.tpStat.Controls.Add(this.gunaLabel14);
            this.tpStat.Controls.Add(this.lMeilAnnFilles);
            this.tpStat.Controls.Add(this.lMoyEffTot);
            this.tpStat.Controls.Add(this.lvStatistiques);
            this.tpStat.Location = new System.Drawing.Point(4, 22);
            this.tpStat.Name = "tpStat";
            this.tpStat.Padding = new System.Windows.Forms.Padding(3);
            this.tpStat.Size = new System.Drawing.Size(551, 260);
            this.tpStat.TabIndex = 1;
            this.tpStat.Text = "Statistiques";
            this.tpStat.UseVisualStyleBackColor = true;
            // 
            // pbPrintStat
            // 
            this.pbPrintStat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.pbPrintStat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintStat.Enabled = false;
            this.pbPrintStat.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintStat.Location = new System.Drawing.Point(497, 234);
            this.pbPrintStat.Name = "pbPrintStat";
            this.pbPrintStat.Size = new System.Drawing.Size(21, 21);
            this.pbPrintStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintStat.TabIndex = 50;
            this.pbPrintStat.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintStat, "Imprimer");
            this.pbPrintStat.Click += new System.EventHandler(this.pbPrintStat_Click);
            // 
            // pbActStat
            // 
            this.pbActStat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.pbActStat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActStat.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbActStat.Location = new System.Drawing.Point(524, 234);
            this.pbActStat.Name = "pbActStat";
            this.pbActStat.Size = new System.Drawing.Size(21, 21);
            this.pbActStat.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbActStat.TabIndex = 49;
            this.pbActStat.TabStop = false;
            this.toolTip1.SetToolTip(this.pbActStat, "Actualiser");
            this.pbActStat.Click += new System.EventHandler(this.pbActStat_Click);
            // 
            // gunaLabel15
            // 
            this.gunaLabel15.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel15.AutoSize = true;
            this.gunaLabel15.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel15.Location = new System.Drawing.Point(3, 242);
            this.gunaLabel15.Name = "gunaLabel15";
            this.gunaLabel15.Size = new System.Drawing.Size(56, 13);
            this.gunaLabel15.TabIndex = 28;
            this.gunaLabel15.Text = "M.A. gén.";
            // 
            // gunaLabel22
            // 
            this.gunaLabel22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel22.AutoSize = true;
            this.gunaLabel22.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel22.Location = new System.Drawing.Point(178, 216);
            this.gunaLabel22.Name = "gunaLabel22";
            this.gunaLabel22.Size = new System.Drawing.Size(59, 13);
            this.gunaLabel22.TabIndex = 33;
            this.gunaLabel22.Text = "Moy. filles";
            // 
            // gunaVSeparator2
            // 
            this.gunaVSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaVSeparator2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.gunaVSeparator2.LineColor = System.Drawing.Color.Silver;
            this.gunaVSeparator2.Location = new System.Drawing.Point(162, 216);
            this.gunaVSeparator2.Name = "gunaVSeparator2";
            this.gunaVSeparator2.Size = new System.Drawing.Size(10, 38);
            this.gunaVSeparator2.TabIndex = 40;
            // 
            // gunaLabel21
            // 
            this.gunaLabel21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel21.AutoSize = true;
            this.gunaLabel21.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel21.Location = new System.Drawing.Point(178, 242);
            this.gunaLabel21.Name = "gunaLabel21";
            this.gunaLabel21.Size = new System.Drawing.Size(73, 13);
            this.gunaLabel21.TabIndex = 34;
            this.gunaLabel21.Text = "Moy. eff. tot.";
            // 
            // lMeilAnnGarc
            // 
            this.lMeilAnnGarc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lMeilAnnGarc.AutoSize = true;
            this.lMeilAnnGarc.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnnGarc.Location = new System.Drawing.Point(86, 229);
            this.lMeilAnnGarc.Name = "lMeilAnnGarc";
            this.lMeilAnnGarc.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnnGarc.TabIndex = 32;
            this.lMeilAnnGarc.Text = "-";
            // 
            // gunaSeparator3
            // 
            this.gunaSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaSeparator3.LineColor = System.Drawing.Color.Silver;
            this.gunaSeparator3.Location = new System.Drawing.Point(6, 203);
            this.gunaSeparator3.Name = "gunaSeparator3";
            this.gunaSeparator3.Size = new System.Drawing.Size(370, 10);
            this.gunaSeparator3.TabIndex = 39;
            // 
            // gunaLabel20
            // 
            this.gunaLabel20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel20.AutoSize = true;
            this.gunaLabel20.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel20.Location = new System.Drawing.Point(178, 229);
            this.gunaLabel20.Name = "gunaLabel20";
            this.gunaLabel20.Size = new System.Drawing.Size(76, 13);
            this.gunaLabel20.TabIndex = 35;
            this.gunaLabel20.Text = "Moy. garçons";
            // 
            // gunaLabel16
            // 
            this.gunaLabel16.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel16.AutoSize = true;
            this.gunaLabel16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel16.Location = new System.Drawing.Point(3, 216);
            this.gunaLabel16.Name = "gunaLabel16";
            this.gunaLabel16.Size = new System.Drawing.Size(57, 13);
            this.gunaLabel16.TabIndex = 27;
            this.gunaLabel16.Text = "M.A. filles";
            // 
            // lMeilAnn
            // 
            this.lMeilAnn.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lMeilAnn.AutoSize = true;
            this.lMeilAnn.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnn.Location = new System.Drawing.Point(86, 242);
            this.lMeilAnn.Name = "lMeilAnn";
            this.lMeilAnn.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnn.TabIndex = 31;
            this.lMeilAnn.Text = "-";
            // 
            // lMoyGarcons
            // 
            this.lMoyGarcons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lMoyGarcons.AutoSize = true;
            this.lMoyGarcons.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyGarcons.Location = new System.Drawing.Point(263, 229);
            this.lMoyGarcons.Name = "lMoyGarcons";
            this.lMoyGarcons.Size = new System.Drawing.Size(11, 13);
            this.lMoyGarcons.TabIndex = 38;
            this.lMoyGarcons.Text = "-";
            // 
            // lMoyFilles
            // 
            this.lMoyFilles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lMoyFilles.AutoSize = true;
            this.lMoyFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyFilles.Location = new System.Drawing.Point(263, 216);
            this.lMoyFilles.Name = "lMoyFilles";
            this.lMoyFilles.Size = new System.Drawing.Size(11, 13);
            this.lMoyFilles.TabIndex = 36;
            this.lMoyFilles.Text = "-";
            // 
            // gunaLabel14
            // 
            this.gunaLabel14.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.gunaLabel14.AutoSize = true;
            this.gunaLabel14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.gunaLabel14.Location = new System.Drawing.Point(3, 229);
            this.gunaLabel14.Name = "gunaLabel14";
            this.gunaLabel14.Size = new System.Drawing.Size(74, 13);
            this.gunaLabel14.TabIndex = 29;
            this.gunaLabel14.Text = "M.A. garçons";
            // 
            // lMeilAnnFilles
            // 
            this.lMeilAnnFilles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lMeilAnnFilles.AutoSize = true;
            this.lMeilAnnFilles.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMeilAnnFilles.Location = new System.Drawing.Point(86, 216);
            this.lMeilAnnFilles.Name = "lMeilAnnFilles";
            this.lMeilAnnFilles.Size = new System.Drawing.Size(11, 13);
            this.lMeilAnnFilles.TabIndex = 30;
            this.lMeilAnnFilles.Text = "-";
            // 
            // lMoyEffTot
            // 
            this.lMoyEffTot.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
            this.lMoyEffTot.AutoSize = true;
            this.lMoyEffTot.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            this.lMoyEffTot.Location = new System.Drawing.Point(263, 242);
            this.lMoyEffTot.Name = "lMoyEffTot";
            this.lMoyEffTot.Size = new System.Drawing.Size(11, 13);
            this.lMoyEffTot.TabIndex = 37;
            this.lMoyEffTot.Text = "-";
            // 
            // lvStatistiques
            // 
            this.lvStatistiques.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStatistiques.ColIndexStartSearch = 1;
            this.lvStatistiques.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader11,
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.lvStatistiques.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvStatistiques.FullRowSelect = true;
            this.lvStatistiques.HideSelection = false;
            this.lvStatistiques.Location = new System.Drawing.Point(6, 6);
            this.lvStatistiques.MultiSelect = false;
            this.lvStatistiques.Name = "lvStatistiques";
            this.lvStatistiques.Size = new System.Drawing.Size(539, 191);
            this.lvStatistiques.TabIndex = 1;
            this.lvStatistiques.UseCompatibleStateImageBehavior = false;
            this.lvStatistiques.View = System.Windows.Forms.View.Details;
            this.lvStatistiques.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvStatistiques_MouseUp);
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "N°";
            this.columnHeader11.Width = 37;
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "Année scolaire";
            this.columnHeader12.Width = 125;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Nb filles ";
            this.columnHeader13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader13.Width = 99;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Nb garçons";
            this.columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader14.Width = 98;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Eff. total";
            this.columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader15.Width = 96;
            // 
            // tpChartEvol
            // 
            this.tpChartEvol.Controls.Add(this.chartStat);
            this.tpChartEvol.Location = new System.Drawing.Point(4, 22);
            this.tpChartEvol.Name = "tpChartEvol";
            this.tpChartEvol.Padding = new System.Windows.Forms.Padding(3);
            this.tpChartEvol.Size = new System.Drawing.Size(551, 260);
            this.tpChartEvol.TabIndex = 2;
            this.tpChartEvol.Text = "Chart évol.";
            this.tpChartEvol.UseVisualStyleBackColor = true;
            // 
            // chartStat
            // 
            this.chartStat.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartStat.Location = new System.Drawing.Point(3, 3);
            this.chartStat.Name = "chartStat";
            this.chartStat.Size = new System.Drawing.Size(545, 254);
            this.chartStat.TabIndex = 0;
            this.chartStat.Text = "cartesianChart1";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(8, 9);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(173, 19);
            this.label8.TabIndex = 65;
            this.label8.Text = "Détails option d\'étude";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(12, 49);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.ReadOnly = true;
            this.tbTitle.Size = new System.Drawing.Size(229, 22);
            this.tbTitle.TabIndex = 66;
            // 
            // tbAbbreviation
            // 
            this.tbAbbreviation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right))));
            this.tbAbbreviation.Location = new System.Drawing.Point(342, 49);
            this.tbAbbreviation.Name = "tbAbbreviation";
            this.tbAbbreviation.ReadOnly = true;
            this.tbAbbreviation.Size = new System.Drawing.Size(229, 22);
            this.tbAbbreviation.TabIndex = 67;
            // 
            // vfOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(583, 375);
            this.Controls.Add(this.tbAbbreviation);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.gunaLabel3);
            this.Controls.Add(this.gunaLabel2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.Name = "vfOption";
            this.ShowIcon = false;
            this.Text = "Détails option d\'étude";
            this.Load += new System.EventHandler(this.vfOption_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshClasses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintClasses)).EndInit();
            this.tpStat.ResumeLayout(false);
            this.tpStat.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActStat)).EndInit();
            this.tpChartEvol.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Guna.UI.WinForms.GunaLabel gunaLabel2;
        private Guna.UI.WinForms.GunaLabel gunaLabel3;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tpStat;
        private System.Windows.Forms.TabPage tpChartEvol;
        private CysaNo.SellaraListView lvClasses;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private CysaNo.SellaraListView lvStatistiques;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private LiveCharts.WinForms.CartesianChart chartStat;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.TextBox tbAbbreviation;
        private Guna.UI.WinForms.GunaSeparator gunaSeparator2;
        private Guna.UI.WinForms.GunaLabel lNbreGarcons;
        private Guna.UI.WinForms.GunaLabel lTotalStrength;
        private Guna.UI.WinForms.GunaLabel lNbreFilles;
        private Guna.UI.WinForms.GunaLabel gunaLabel6;
        private Guna.UI.WinForms.GunaLabel gunaLabel5;
        private Guna.UI.WinForms.GunaLabel gunaLabel4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbSchoolYear;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.PictureBox pbRefreshClasses;
        private System.Windows.Forms.PictureBox pbPrintClasses;
        private Guna.UI.WinForms.GunaLabel gunaLabel15;
        private Guna.UI.WinForms.GunaLabel gunaLabel22;
        private Guna.UI.WinForms.GunaVSeparator gunaVSeparator2;
        private Guna.UI.WinForms.GunaLabel gunaLabel21;
        private Guna.UI.WinForms.GunaLabel lMeilAnnGarc;
        private Guna.UI.WinForms.GunaSeparator gunaSeparator3;
        private Guna.UI.WinForms.GunaLabel gunaLabel20;
        private Guna.UI.WinForms.GunaLabel gunaLabel16;
        private Guna.UI.WinForms.GunaLabel lMeilAnn;
        private Guna.UI.WinForms.GunaLabel lMoyGarcons;
        private Guna.UI.WinForms.GunaLabel lMoyFilles;
        private Guna.UI.WinForms.GunaLabel gunaLabel14;
        private Guna.UI.WinForms.GunaLabel lMeilAnnFilles;
        private Guna.UI.WinForms.GunaLabel lMoyEffTot;
        private System.Windows.Forms.PictureBox pbPrintStat;
        private System.Windows.Forms.PictureBox pbActStat;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
