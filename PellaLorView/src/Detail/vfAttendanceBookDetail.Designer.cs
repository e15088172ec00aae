namespace PellaLor.View.Detail
{
    partial class vfAttendanceBookDetail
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

        #region Code généré par le Concepteur de composants

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new System.Windows.Forms.Label();
            this.mtbDepartureTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbArrivalTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbDate = new System.Windows.Forms.MaskedTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbTitle = new System.Windows.Forms.TextBox();
            this.tbAttendanceBook = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.nudNbJustifications = new CysaNo.SellaraNumericUpDown();
            this.nudNbAbsents = new CysaNo.SellaraNumericUpDown();
            this.nudNbPresences = new CysaNo.SellaraNumericUpDown();
            this.siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tcPointages = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.lvPresences = new CysaNo.SellaraListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader2 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader3 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpAbsences = new System.Windows.Forms.TabPage();
            this.lvAbsences = new CysaNo.SellaraListView();
            this.columnHeader4 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader5 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpJustifications = new System.Windows.Forms.TabPage();
            this.lvJustifications = new CysaNo.SellaraListView();
            this.columnHeader6 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader7 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader8 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.columnHeader9 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.label10 = new System.Windows.Forms.Label();
            this.cbClasses = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSection = new System.Windows.Forms.ComboBox();
            this.tpClasses = new System.Windows.Forms.TabPage();
            this.tcClass = new System.Windows.Forms.TabControl();
            this.tpDataClass = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dgvClasses = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDetailClassAbd = new System.Windows.Forms.Button();
            this.btnRefreshClasses = new System.Windows.Forms.Button();
            this.btnNewClass1 = new System.Windows.Forms.Button();
            this.tpFormClass = new System.Windows.Forms.TabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.tbNotes = new System.Windows.Forms.TextBox();
            this.cbClass = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnAddMultiple = new System.Windows.Forms.Button();
            this.btnValidate = new System.Windows.Forms.Button();
            this.btnInitClass = new System.Windows.Forms.Button();
            this.btnDeleteClass = new System.Windows.Forms.Button();
            this.btnNewClass2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbJustifications)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbAbsents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbPresences)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tcPointages.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tpAbsences.SuspendLayout();
            this.tpJustifications.SuspendLayout();
            this.tpClasses.SuspendLayout();
            this.tcClass.SuspendLayout();
            this.tpDataClass.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).BeginInit();
            this.panel1.SuspendLayout();
            this.tpFormClass.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(189, 19);
            this.lHead.TabIndex = 3;
            this.lHead.Text = "Détails journal présence";
            // 
            // mtbDepartureTime
            // 
            this.mtbDepartureTime.Location = new System.Drawing.Point(224, 133);
            this.mtbDepartureTime.Mask = "00:00";
            this.mtbDepartureTime.Name = "mtbDepartureTime";
            this.mtbDepartureTime.ReadOnly = true;
            this.mtbDepartureTime.Size = new System.Drawing.Size(100, 22);
            this.mtbDepartureTime.TabIndex = 46;
            this.mtbDepartureTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbArrivalTime
            // 
            this.mtbArrivalTime.Location = new System.Drawing.Point(118, 133);
            this.mtbArrivalTime.Mask = "00:00";
            this.mtbArrivalTime.Name = "mtbArrivalTime";
            this.mtbArrivalTime.ReadOnly = true;
            this.mtbArrivalTime.Size = new System.Drawing.Size(100, 22);
            this.mtbArrivalTime.TabIndex = 45;
            this.mtbArrivalTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbDate
            // 
            this.mtbDate.Location = new System.Drawing.Point(12, 133);
            this.mtbDate.Mask = "00/00/0000";
            this.mtbDate.Name = "mtbDate";
            this.mtbDate.ReadOnly = true;
            this.mtbDate.Size = new System.Drawing.Size(100, 22);
            this.mtbDate.TabIndex = 44;
            this.mtbDate.ValidatingType = typeof(System.DateTime);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(221, 117);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 13);
            this.label6.TabIndex = 43;
            this.label6.Text = "Heure départ";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 117);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(71, 13);
            this.label4.TabIndex = 41;
            this.label4.Text = "Date journal";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 40;
            this.label3.Text = "Titre (facultatif)";
            // 
            // tbTitle
            // 
            this.tbTitle.Location = new System.Drawing.Point(12, 92);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.ReadOnly = true;
            this.tbTitle.Size = new System.Drawing.Size(312, 22);
            this.tbTitle.TabIndex = 39;
            // 
            // tbAttendanceBook
            // 
            this.tbAttendanceBook.Location = new System.Drawing.Point(12, 51);
            this.tbAttendanceBook.Name = "tbAttendanceBook";
            this.tbAttendanceBook.ReadOnly = true;
            this.tbAttendanceBook.Size = new System.Drawing.Size(312, 22);
            this.tbAttendanceBook.TabIndex = 37;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 13);
            this.label2.TabIndex = 36;
            this.label2.Text = "Registre";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 48;
            this.label1.Text = "Nb présences";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(343, 76);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(72, 13);
            this.label7.TabIndex = 49;
            this.label7.Text = "Nb absences";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(343, 117);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 13);
            this.label8.TabIndex = 50;
            this.label8.Text = "Nb justifications";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(115, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(75, 13);
            this.label9.TabIndex = 51;
            this.label9.Text = "Heure arrivée";
            // 
            // nudNbJustifications
            // 
            this.nudNbJustifications.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudNbJustifications.Location = new System.Drawing.Point(346, 133);
            this.nudNbJustifications.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudNbJustifications.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudNbJustifications.Name = "nudNbJustifications";
            this.nudNbJustifications.ReadOnly = true;
            this.nudNbJustifications.Size = new System.Drawing.Size(88, 22);
            this.nudNbJustifications.TabIndex = 52;
            this.nudNbJustifications.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNbJustifications.ThousandsSeparator = true;
            // 
            // nudNbAbsents
            // 
            this.nudNbAbsents.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudNbAbsents.Location = new System.Drawing.Point(346, 93);
            this.nudNbAbsents.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudNbAbsents.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudNbAbsents.Name = "nudNbAbsents";
            this.nudNbAbsents.ReadOnly = true;
            this.nudNbAbsents.Size = new System.Drawing.Size(88, 22);
            this.nudNbAbsents.TabIndex = 53;
            this.nudNbAbsents.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNbAbsents.ThousandsSeparator = true;
            // 
            // nudNbPresences
            // 
            this.nudNbPresences.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.nudNbPresences.Location = new System.Drawing.Point(346, 51);
            this.nudNbPresences.Maximum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            0});
            this.nudNbPresences.Minimum = new decimal(new int[] {
            -559939585,
            902409669,
            54,
            -2147483648});
            this.nudNbPresences.Name = "nudNbPresences";
            this.nudNbPresences.ReadOnly = true;
            this.nudNbPresences.Size = new System.Drawing.Size(88, 22);
            this.nudNbPresences.TabIndex = 54;
            this.nudNbPresences.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudNbPresences.ThousandsSeparator = true;
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Location = new System.Drawing.Point(330, 35);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 120);
            this.siticoneVSeparator1.TabIndex = 55;
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tpClasses);
            this.tabControl.Location = new System.Drawing.Point(12, 162);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(604, 276);
            this.tabControl.TabIndex = 56;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tcPointages);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.cbClasses);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.cbSection);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(596, 250);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Pointage";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tcPointages
            // 
            this.tcPointages.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcPointages.Controls.Add(this.tabPage3);
            this.tcPointages.Controls.Add(this.tpAbsences);
            this.tcPointages.Controls.Add(this.tpJustifications);
            this.tcPointages.Location = new System.Drawing.Point(6, 46);
            this.tcPointages.Name = "tcPointages";
            this.tcPointages.SelectedIndex = 0;
            this.tcPointages.Size = new System.Drawing.Size(584, 198);
            this.tcPointages.TabIndex = 60;
            this.tcPointages.SelectedIndexChanged += new System.EventHandler(this.tcPointages_SelectedIndexChanged);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.lvPresences);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(576, 172);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "Présence";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // lvPresences
            // 
            this.lvPresences.ColIndexStartSearch = 1;
            this.lvPresences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvPresences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvPresences.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvPresences.FullRowSelect = true;
            this.lvPresences.HideSelection = false;
            this.lvPresences.Location = new System.Drawing.Point(3, 3);
            this.lvPresences.MultiSelect = false;
            this.lvPresences.Name = "lvPresences";
            this.lvPresences.Size = new System.Drawing.Size(570, 166);
            this.lvPresences.TabIndex = 12;
            this.lvPresences.UseCompatibleStateImageBehavior = false;
            this.lvPresences.View = System.Windows.Forms.View.Details;
            this.lvPresences.DoubleClick += new System.EventHandler(this.lvPresences_DoubleClick);
            this.lvPresences.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvPPP_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "No";
            this.columnHeader1.Width = 31;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Elève";
            this.columnHeader2.Width = 223;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Pointage";
            this.columnHeader3.Width = 165;
            // 
            // tpAbsences
            // 
            this.tpAbsences.Controls.Add(this.lvAbsences);
            this.tpAbsences.Location = new System.Drawing.Point(4, 22);
            this.tpAbsences.Name = "tpAbsences";
            this.tpAbsences.Padding = new System.Windows.Forms.Padding(3);
            this.tpAbsences.Size = new System.Drawing.Size(576, 172);
            this.tpAbsences.TabIndex = 1;
            this.tpAbsences.Text = "Absence";
            this.tpAbsences.UseVisualStyleBackColor = true;
            // 
            // lvAbsences
            // 
            this.lvAbsences.ColIndexStartSearch = 1;
            this.lvAbsences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5});
            this.lvAbsences.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAbsences.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvAbsences.FullRowSelect = true;
            this.lvAbsences.HideSelection = false;
            this.lvAbsences.Location = new System.Drawing.Point(3, 3);
            this.lvAbsences.MultiSelect = false;
            this.lvAbsences.Name = "lvAbsences";
            this.lvAbsences.Size = new System.Drawing.Size(570, 166);
            this.lvAbsences.TabIndex = 13;
            this.lvAbsences.UseCompatibleStateImageBehavior = false;
            this.lvAbsences.View = System.Windows.Forms.View.Details;
            this.lvAbsences.DoubleClick += new System.EventHandler(this.lvAbsences_DoubleClick);
            this.lvAbsences.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvPPP_MouseUp);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "No";
            this.columnHeader4.Width = 31;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Elève";
            this.columnHeader5.Width = 313;
            // 
            // tpJustifications
            // 
            this.tpJustifications.Controls.Add(this.lvJustifications);
            this.tpJustifications.Location = new System.Drawing.Point(4, 22);
            this.tpJustifications.Name = "tpJustifications";
            this.tpJustifications.Padding = new System.Windows.Forms.Padding(3);
            this.tpJustifications.Size = new System.Drawing.Size(576, 172);
            this.tpJustifications.TabIndex = 2;
            this.tpJustifications.Text = "Justification";
            this.tpJustifications.UseVisualStyleBackColor = true;
            // 
            // lvJustifications
            // 
            this.lvJustifications.ColIndexStartSearch = 1;
            this.lvJustifications.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8,
            this.columnHeader9});
            this.lvJustifications.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvJustifications.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvJustifications.FullRowSelect = true;
            this.lvJustifications.HideSelection = false;
            this.lvJustifications.Location = new System.Drawing.Point(3, 3);
            this.lvJustifications.MultiSelect = false;
            this.lvJustifications.Name = "lvJustifications";
            this.lvJustifications.Size = new System.Drawing.Size(570, 166);
            this.lvJustifications.TabIndex = 14;
            this.lvJustifications.UseCompatibleStateImageBehavior = false;
            this.lvJustifications.View = System.Windows.Forms.View.Details;
            this.lvJustifications.DoubleClick += new System.EventHandler(this.lvJustifications_DoubleClick);
            this.lvJustifications.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvPPP_MouseUp);
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "No";
            this.columnHeader6.Width = 31;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Elève";
            this.columnHeader7.Width = 228;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "Date just.";
            this.columnHeader8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnHeader8.Width = 91;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Motif";
            this.columnHeader9.Width = 191;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(135, 3);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 59;
            this.label10.Text = "Classe";
            // 
            // cbClasses
            // 
            this.cbClasses.FormattingEnabled = true;
            this.cbClasses.Location = new System.Drawing.Point(138, 19);
            this.cbClasses.Name = "cbClasses";
            this.cbClasses.Size = new System.Drawing.Size(280, 21);
            this.cbClasses.TabIndex = 58;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(3, 3);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 13);
            this.label5.TabIndex = 57;
            this.label5.Text = "Section";
            // 
            // cbSection
            // 
            this.cbSection.FormattingEnabled = true;
            this.cbSection.Location = new System.Drawing.Point(6, 19);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(126, 21);
            this.cbSection.TabIndex = 0;
            // 
            // tpClasses
            // 
            this.tpClasses.Controls.Add(this.tcClass);
            this.tpClasses.Location = new System.Drawing.Point(4, 22);
            this.tpClasses.Name = "tpClasses";
            this.tpClasses.Padding = new System.Windows.Forms.Padding(3);
            this.tpClasses.Size = new System.Drawing.Size(596, 250);
            this.tpClasses.TabIndex = 1;
            this.tpClasses.Text = "Classes";
            this.tpClasses.UseVisualStyleBackColor = true;
            // 
            // tcClass
            // 
            this.tcClass.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tcClass.Controls.Add(this.tpDataClass);
            this.tcClass.Controls.Add(this.tpFormClass);
            this.tcClass.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcClass.Location = new System.Drawing.Point(3, 3);
            this.tcClass.Multiline = true;
            this.tcClass.Name = "tcClass";
            this.tcClass.SelectedIndex = 0;
            this.tcClass.Size = new System.Drawing.Size(590, 244);
            this.tcClass.TabIndex = 0;
            // 
            // tpDataClass
            // 
            this.tpDataClass.Controls.Add(this.panel2);
            this.tpDataClass.Controls.Add(this.panel1);
            this.tpDataClass.Location = new System.Drawing.Point(25, 4);
            this.tpDataClass.Name = "tpDataClass";
            this.tpDataClass.Padding = new System.Windows.Forms.Padding(3);
            this.tpDataClass.Size = new System.Drawing.Size(561, 236);
            this.tpDataClass.TabIndex = 1;
            this.tpDataClass.Text = "Données";
            this.tpDataClass.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgvClasses);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 29);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(555, 204);
            this.panel2.TabIndex = 1;
            // 
            // dgvClasses
            // 
            this.dgvClasses.AllowUserToAddRows = false;
            this.dgvClasses.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvClasses.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvClasses.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3});
            this.dgvClasses.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvClasses.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dgvClasses.Location = new System.Drawing.Point(0, 0);
            this.dgvClasses.Name = "dgvClasses";
            this.dgvClasses.RowHeadersVisible = false;
            this.dgvClasses.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvClasses.Size = new System.Drawing.Size(555, 204);
            this.dgvClasses.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.HeaderText = "#";
            this.Column1.Name = "Column1";
            this.Column1.Width = 39;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.HeaderText = "Classe";
            this.Column2.Name = "Column2";
            this.Column2.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 45;
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Column3.HeaderText = "Remarques";
            this.Column3.Name = "Column3";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnDetailClassAbd);
            this.panel1.Controls.Add(this.btnRefreshClasses);
            this.panel1.Controls.Add(this.btnNewClass1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(555, 26);
            this.panel1.TabIndex = 0;
            // 
            // btnDetailClassAbd
            // 
            this.btnDetailClassAbd.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDetailClassAbd.Location = new System.Drawing.Point(480, 0);
            this.btnDetailClassAbd.Name = "btnDetailClassAbd";
            this.btnDetailClassAbd.Size = new System.Drawing.Size(75, 26);
            this.btnDetailClassAbd.TabIndex = 2;
            this.btnDetailClassAbd.Text = "Détail";
            this.btnDetailClassAbd.UseVisualStyleBackColor = true;
            this.btnDetailClassAbd.Click += new System.EventHandler(this.btnDetailClassAbd_Click);
            // 
            // btnRefreshClasses
            // 
            this.btnRefreshClasses.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnRefreshClasses.Location = new System.Drawing.Point(75, 0);
            this.btnRefreshClasses.Name = "btnRefreshClasses";
            this.btnRefreshClasses.Size = new System.Drawing.Size(75, 26);
            this.btnRefreshClasses.TabIndex = 1;
            this.btnRefreshClasses.Text = "Actualiser";
            this.btnRefreshClasses.UseVisualStyleBackColor = true;
            this.btnRefreshClasses.Click += new System.EventHandler(this.btnRefreshClasses_Click);
            // 
            // btnNewClass1
            // 
            this.btnNewClass1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewClass1.Location = new System.Drawing.Point(0, 0);
            this.btnNewClass1.Name = "btnNewClass1";
            this.btnNewClass1.Size = new System.Drawing.Size(75, 26);
            this.btnNewClass1.TabIndex = 0;
            this.btnNewClass1.Text = "Nouveau";
            this.btnNewClass1.UseVisualStyleBackColor = true;
            this.btnNewClass1.Click += new System.EventHandler(this.btnNewClass_Click);
            // 
            // tpFormClass
            // 
            this.tpFormClass.Controls.Add(this.panel4);
            this.tpFormClass.Controls.Add(this.panel3);
            this.tpFormClass.Location = new System.Drawing.Point(25, 4);
            this.tpFormClass.Name = "tpFormClass";
            this.tpFormClass.Padding = new System.Windows.Forms.Padding(3);
            this.tpFormClass.Size = new System.Drawing.Size(561, 236);
            this.tpFormClass.TabIndex = 0;
            this.tpFormClass.Text = "Formulaire";
            this.tpFormClass.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.label12);
            this.panel4.Controls.Add(this.tbNotes);
            this.panel4.Controls.Add(this.cbClass);
            this.panel4.Controls.Add(this.label11);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(3, 3);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(555, 204);
            this.panel4.TabIndex = 2;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(278, 2);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(37, 13);
            this.label12.TabIndex = 3;
            this.label12.Text = "Notes";
            // 
            // tbNotes
            // 
            this.tbNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tbNotes.Location = new System.Drawing.Point(281, 18);
            this.tbNotes.Multiline = true;
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.Size = new System.Drawing.Size(271, 45);
            this.tbNotes.TabIndex = 2;
            // 
            // cbClass
            // 
            this.cbClass.FormattingEnabled = true;
            this.cbClass.Location = new System.Drawing.Point(3, 18);
            this.cbClass.Name = "cbClass";
            this.cbClass.Size = new System.Drawing.Size(272, 21);
            this.cbClass.TabIndex = 1;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(0, 2);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 0;
            this.label11.Text = "Classe";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnAddMultiple);
            this.panel3.Controls.Add(this.btnValidate);
            this.panel3.Controls.Add(this.btnInitClass);
            this.panel3.Controls.Add(this.btnDeleteClass);
            this.panel3.Controls.Add(this.btnNewClass2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(3, 207);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(555, 26);
            this.panel3.TabIndex = 1;
            // 
            // btnAddMultiple
            // 
            this.btnAddMultiple.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAddMultiple.Location = new System.Drawing.Point(75, 0);
            this.btnAddMultiple.Name = "btnAddMultiple";
            this.btnAddMultiple.Size = new System.Drawing.Size(96, 26);
            this.btnAddMultiple.TabIndex = 4;
            this.btnAddMultiple.Text = "Ajout multiple";
            this.btnAddMultiple.UseVisualStyleBackColor = true;
            this.btnAddMultiple.Click += new System.EventHandler(this.btnAddMultiple_Click);
            // 
            // btnValidate
            // 
            this.btnValidate.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnValidate.Location = new System.Drawing.Point(330, 0);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 26);
            this.btnValidate.TabIndex = 3;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // btnInitClass
            // 
            this.btnInitClass.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnInitClass.Location = new System.Drawing.Point(405, 0);
            this.btnInitClass.Name = "btnInitClass";
            this.btnInitClass.Size = new System.Drawing.Size(75, 26);
            this.btnInitClass.TabIndex = 2;
            this.btnInitClass.Text = "Annuler";
            this.btnInitClass.UseVisualStyleBackColor = true;
            this.btnInitClass.Click += new System.EventHandler(this.btnInitClass_Click);
            // 
            // btnDeleteClass
            // 
            this.btnDeleteClass.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnDeleteClass.Location = new System.Drawing.Point(480, 0);
            this.btnDeleteClass.Name = "btnDeleteClass";
            this.btnDeleteClass.Size = new System.Drawing.Size(75, 26);
            this.btnDeleteClass.TabIndex = 1;
            this.btnDeleteClass.Text = "Supprimer";
            this.btnDeleteClass.UseVisualStyleBackColor = true;
            this.btnDeleteClass.Click += new System.EventHandler(this.btnDeleteClass_Click);
            // 
            // btnNewClass2
            // 
            this.btnNewClass2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewClass2.Location = new System.Drawing.Point(0, 0);
            this.btnNewClass2.Name = "btnNewClass2";
            this.btnNewClass2.Size = new System.Drawing.Size(75, 26);
            this.btnNewClass2.TabIndex = 0;
            this.btnNewClass2.Text = "Nouveau";
            this.btnNewClass2.UseVisualStyleBackColor = true;
            this.btnNewClass2.Click += new System.EventHandler(this.btnNewClass_Click);
            // 
            // vfAttendanceBookDetail
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 450);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.siticoneVSeparator1);
            this.Controls.Add(this.nudNbPresences);
            this.Controls.Add(this.nudNbAbsents);
            this.Controls.Add(this.nudNbJustifications);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.mtbDepartureTime);
            this.Controls.Add(this.mtbArrivalTime);
            this.Controls.Add(this.mtbDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.tbAttendanceBook);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(644, 489);
            this.Name = "vfAttendanceBookDetail";
            this.ShowIcon = false;
            this.Text = "Détails journal présence";
            this.Load += new System.EventHandler(this.vfAttendanceBookDetail_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nudNbJustifications)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbAbsents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudNbPresences)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tcPointages.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tpAbsences.ResumeLayout(false);
            this.tpJustifications.ResumeLayout(false);
            this.tpClasses.ResumeLayout(false);
            this.tcClass.ResumeLayout(false);
            this.tpDataClass.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvClasses)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tpFormClass.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.MaskedTextBox mtbDepartureTime;
        private System.Windows.Forms.MaskedTextBox mtbArrivalTime;
        private System.Windows.Forms.MaskedTextBox mtbDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbTitle;
        private System.Windows.Forms.TextBox tbAttendanceBook;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tpClasses;
        private System.Windows.Forms.ComboBox cbSection;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cbClasses;
        private System.Windows.Forms.TabControl tcPointages;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tpAbsences;
        private System.Windows.Forms.TabPage tpJustifications;
        private CysaNo.SellaraListView lvPresences;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private CysaNo.SellaraListView lvAbsences;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private CysaNo.SellaraListView lvJustifications;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.TabControl tcClass;
        private System.Windows.Forms.TabPage tpFormClass;
        private System.Windows.Forms.TabPage tpDataClass;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNewClass1;
        private System.Windows.Forms.DataGridView dgvClasses;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.Button btnInitClass;
        private System.Windows.Forms.Button btnDeleteClass;
        private System.Windows.Forms.Button btnNewClass2;
        private System.Windows.Forms.Button btnAddMultiple;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cbClass;
        private System.Windows.Forms.TextBox tbNotes;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Button btnRefreshClasses;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.Button btnDetailClassAbd;
        private CysaNo.SellaraNumericUpDown nudNbJustifications;
        private CysaNo.SellaraNumericUpDown nudNbAbsents;
        private CysaNo.SellaraNumericUpDown nudNbPresences;
    }
}
