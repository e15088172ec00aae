using CysaNo;
using Siticone.UI.WinForms;

namespace Torsatix.View.Detail
{
    partial class vfGuardian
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
            this.label2 = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbPhoneNumber = new System.Windows.Forms.TextBox();
            this.tbGender = new System.Windows.Forms.TextBox();
            this.tbRegistrationNo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lNbDerogations = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lNbRegistrations = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lNbPayments = new System.Windows.Forms.Label();
            this.siticoneSeparator2 = new SiticoneSeparator();
            this.label9 = new System.Windows.Forms.Label();
            this.lNbStudents = new System.Windows.Forms.Label();
            this.siticoneSeparator1 = new SiticoneSeparator();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbFullName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tpStudents = new System.Windows.Forms.TabPage();
            this.panelStudents = new System.Windows.Forms.Panel();
            this.lvStudents = new SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.siticoneVSeparator3 = new SiticoneVSeparator();
            this.siticoneVSeparator2 = new SiticoneVSeparator();
            this.pbAddStudent = new System.Windows.Forms.PictureBox();
            this.pbPrintStudents = new System.Windows.Forms.PictureBox();
            this.pbRefreshStudents = new System.Windows.Forms.PictureBox();
            this.pbDetailStudent = new System.Windows.Forms.PictureBox();
            this.checkAllSchoolYearsStudent = new System.Windows.Forms.CheckBox();
            this.siticoneVSeparator1 = new SiticoneVSeparator();
            this.cbSchoolYearStudent = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tpPayments = new System.Windows.Forms.TabPage();
            this.panelPayments = new System.Windows.Forms.Panel();
            this.siticoneVSeparator5 = new SiticoneVSeparator();
            this.lvPaymentRecords = new SellaraListView();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.pbRefreshPayments = new System.Windows.Forms.PictureBox();
            this.pbPrintPayments = new System.Windows.Forms.PictureBox();
            this.pbDetailPayment = new System.Windows.Forms.PictureBox();
            this.cbSchoolYearPay = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.tpDerogations = new System.Windows.Forms.TabPage();
            this.panelDerogations = new System.Windows.Forms.Panel();
            this.checkOngoingDerogations = new System.Windows.Forms.CheckBox();
            this.lvDerogations = new SellaraListView();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader11 = new System.Windows.Forms.ColumnHeader();
            this.pbDetailsDerog = new System.Windows.Forms.PictureBox();
            this.pbPrintDerog = new System.Windows.Forms.PictureBox();
            this.siticoneVSeparator6 = new SiticoneVSeparator();
            this.pbAddDerogation = new System.Windows.Forms.PictureBox();
            this.pbEditDerog = new System.Windows.Forms.PictureBox();
            this.pbRefreshDerogation = new System.Windows.Forms.PictureBox();
            this.siticoneVSeparator4 = new SiticoneVSeparator();
            this.cbSchoolYearDerogation = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tpEnrollment = new System.Windows.Forms.TabPage();
            this.panelEnrollments = new System.Windows.Forms.Panel();
            this.checkAllEnrollments = new System.Windows.Forms.CheckBox();
            this.lvEnrollments = new SellaraListView();
            this.columnHeader12 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader13 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader14 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader15 = new System.Windows.Forms.ColumnHeader();
            this.siticoneVSeparator8 = new SiticoneVSeparator();
            this.pbRefreshEnrollments = new System.Windows.Forms.PictureBox();
            this.pbDetailEnrollment = new System.Windows.Forms.PictureBox();
            this.siticoneVSeparator7 = new SiticoneVSeparator();
            this.cbSchoolYearEnrollment = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tpStudents.SuspendLayout();
            this.panelStudents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddStudent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStudents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshStudents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailStudent)).BeginInit();
            this.tpPayments.SuspendLayout();
            this.panelPayments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintPayments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailPayment)).BeginInit();
            this.tpDerogations.SuspendLayout();
            this.panelDerogations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailsDerog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintDerog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddDerogation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEditDerog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshDerogation)).BeginInit();
            this.tpEnrollment.SuspendLayout();
            this.panelEnrollments.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshEnrollments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailEnrollment)).BeginInit();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(111, 19);
            this.label2.TabIndex = 7;
            this.label2.Text = "Détails tuteur";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tabPage1);
            this.tabControl.Controls.Add(this.tpStudents);
            this.tabControl.Controls.Add(this.tpPayments);
            this.tabControl.Controls.Add(this.tpDerogations);
            this.tabControl.Controls.Add(this.tpEnrollment);
            this.tabControl.Location = new System.Drawing.Point(12, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(515, 284);
            this.tabControl.TabIndex = 8;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(507, 258);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Informations";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tbEmail);
            this.panel1.Controls.Add(this.tbPhoneNumber);
            this.panel1.Controls.Add(this.tbGender);
            this.panel1.Controls.Add(this.tbRegistrationNo);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.lNbDerogations);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.lNbRegistrations);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lNbPayments);
            this.panel1.Controls.Add(this.siticoneSeparator2);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.lNbStudents);
            this.panel1.Controls.Add(this.siticoneSeparator1);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.tbFullName);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(501, 252);
            this.panel1.TabIndex = 0;
            // 
            // tbEmail
            // 
            this.tbEmail.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbEmail.Location = new System.Drawing.Point(209, 123);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.ReadOnly = true;
            this.tbEmail.Size = new System.Drawing.Size(221, 22);
            this.tbEmail.TabIndex = 77;
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbPhoneNumber.Location = new System.Drawing.Point(209, 95);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.ReadOnly = true;
            this.tbPhoneNumber.Size = new System.Drawing.Size(221, 22);
            this.tbPhoneNumber.TabIndex = 76;
            // 
            // tbGender
            // 
            this.tbGender.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbGender.Location = new System.Drawing.Point(209, 67);
            this.tbGender.Name = "tbGender";
            this.tbGender.ReadOnly = true;
            this.tbGender.Size = new System.Drawing.Size(221, 22);
            this.tbGender.TabIndex = 75;
            // 
            // tbRegistrationNo
            // 
            this.tbRegistrationNo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbRegistrationNo.Location = new System.Drawing.Point(209, 11);
            this.tbRegistrationNo.Name = "tbRegistrationNo";
            this.tbRegistrationNo.ReadOnly = true;
            this.tbRegistrationNo.Size = new System.Drawing.Size(221, 22);
            this.tbRegistrationNo.TabIndex = 74;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(70, 126);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 13);
            this.label3.TabIndex = 73;
            this.label3.Text = "Adresse e-mail";
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(70, 219);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 13);
            this.label11.TabIndex = 71;
            this.label11.Text = "Nombre de dérogations";
            // 
            // lNbDerogations
            // 
            this.lNbDerogations.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lNbDerogations.AutoSize = true;
            this.lNbDerogations.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNbDerogations.Location = new System.Drawing.Point(206, 219);
            this.lNbDerogations.Name = "lNbDerogations";
            this.lNbDerogations.Size = new System.Drawing.Size(11, 13);
            this.lNbDerogations.TabIndex = 70;
            this.lNbDerogations.Text = "-";
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(70, 206);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(121, 13);
            this.label13.TabIndex = 69;
            this.label13.Text = "Nombre d\'inscriptions";
            // 
            // lNbRegistrations
            // 
            this.lNbRegistrations.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lNbRegistrations.AutoSize = true;
            this.lNbRegistrations.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNbRegistrations.Location = new System.Drawing.Point(206, 206);
            this.lNbRegistrations.Name = "lNbRegistrations";
            this.lNbRegistrations.Size = new System.Drawing.Size(11, 13);
            this.lNbRegistrations.TabIndex = 68;
            this.lNbRegistrations.Text = "-";
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(70, 193);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(120, 13);
            this.label15.TabIndex = 67;
            this.label15.Text = "Nombre de paiements";
            // 
            // lNbPayments
            // 
            this.lNbPayments.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lNbPayments.AutoSize = true;
            this.lNbPayments.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNbPayments.Location = new System.Drawing.Point(206, 193);
            this.lNbPayments.Name = "lNbPayments";
            this.lNbPayments.Size = new System.Drawing.Size(11, 13);
            this.lNbPayments.TabIndex = 66;
            this.lNbPayments.Text = "-";
            // 
            // siticoneSeparator2
            // 
            this.siticoneSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator2.Location = new System.Drawing.Point(73, 180);
            this.siticoneSeparator2.Name = "siticoneSeparator2";
            this.siticoneSeparator2.Size = new System.Drawing.Size(357, 10);
            this.siticoneSeparator2.TabIndex = 65;
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(70, 164);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 13);
            this.label9.TabIndex = 64;
            this.label9.Text = "Nombre d\'élèves";
            // 
            // lNbStudents
            // 
            this.lNbStudents.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lNbStudents.AutoSize = true;
            this.lNbStudents.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lNbStudents.Location = new System.Drawing.Point(206, 164);
            this.lNbStudents.Name = "lNbStudents";
            this.lNbStudents.Size = new System.Drawing.Size(11, 13);
            this.lNbStudents.TabIndex = 63;
            this.lNbStudents.Text = "-";
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.siticoneSeparator1.FillThickness = 2;
            this.siticoneSeparator1.Location = new System.Drawing.Point(73, 151);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(357, 10);
            this.siticoneSeparator1.TabIndex = 62;
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(70, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 13);
            this.label7.TabIndex = 61;
            this.label7.Text = "Numéro de téléphone";
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(70, 70);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(38, 13);
            this.label5.TabIndex = 59;
            this.label5.Text = "Genre";
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(70, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 13);
            this.label4.TabIndex = 57;
            this.label4.Text = "Matricule";
            // 
            // tbFullName
            // 
            this.tbFullName.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbFullName.Location = new System.Drawing.Point(209, 39);
            this.tbFullName.Name = "tbFullName";
            this.tbFullName.ReadOnly = true;
            this.tbFullName.Size = new System.Drawing.Size(221, 22);
            this.tbFullName.TabIndex = 55;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(70, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(75, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "Nom complet";
            // 
            // tpStudents
            // 
            this.tpStudents.Controls.Add(this.panelStudents);
            this.tpStudents.Location = new System.Drawing.Point(4, 22);
            this.tpStudents.Name = "tpStudents";
            this.tpStudents.Padding = new System.Windows.Forms.Padding(3);
            this.tpStudents.Size = new System.Drawing.Size(507, 258);
            this.tpStudents.TabIndex = 1;
            this.tpStudents.Text = "Elèves";
            this.tpStudents.UseVisualStyleBackColor = true;
            // 
            // panelStudents
            // 
            this.panelStudents.Controls.Add(this.lvStudents);
            this.panelStudents.Controls.Add(this.siticoneVSeparator3);
            this.panelStudents.Controls.Add(this.siticoneVSeparator2);
            this.panelStudents.Controls.Add(this.pbAddStudent);
            this.panelStudents.Controls.Add(this.pbPrintStudents);
            this.panelStudents.Controls.Add(this.pbRefreshStudents);
            this.panelStudents.Controls.Add(this.pbDetailStudent);
            this.panelStudents.Controls.Add(this.checkAllSchoolYearsStudent);
            this.panelStudents.Controls.Add(this.siticoneVSeparator1);
            this.panelStudents.Controls.Add(this.cbSchoolYearStudent);
            this.panelStudents.Controls.Add(this.label17);
            this.panelStudents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelStudents.Location = new System.Drawing.Point(3, 3);
            this.panelStudents.Name = "panelStudents";
            this.panelStudents.Size = new System.Drawing.Size(501, 252);
            this.panelStudents.TabIndex = 0;
            // 
            // lvStudents
            // 
            this.lvStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvStudents.ColIndexStartSearch = 1;
            this.lvStudents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lvStudents.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvStudents.FullRowSelect = true;
            this.lvStudents.HideSelection = false;
            this.lvStudents.Location = new System.Drawing.Point(3, 3);
            this.lvStudents.MultiSelect = false;
            this.lvStudents.Name = "lvStudents";
            this.lvStudents.Size = new System.Drawing.Size(495, 219);
            this.lvStudents.TabIndex = 134;
            this.lvStudents.UseCompatibleStateImageBehavior = false;
            this.lvStudents.View = System.Windows.Forms.View.Details;
            this.lvStudents.DoubleClick += new System.EventHandler(this.lvStudents_DoubleClick);
            this.lvStudents.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvStudents_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Matricule";
            this.columnHeader1.Width = 71;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Nom";
            this.columnHeader2.Width = 208;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Relation";
            this.columnHeader3.Width = 125;
            // 
            // siticoneVSeparator3
            // 
            this.siticoneVSeparator3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator3.Location = new System.Drawing.Point(391, 228);
            this.siticoneVSeparator3.Name = "siticoneVSeparator3";
            this.siticoneVSeparator3.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator3.TabIndex = 133;
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator2.Location = new System.Drawing.Point(461, 228);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator2.TabIndex = 132;
            // 
            // pbAddStudent
            // 
            this.pbAddStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAddStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddStudent.Image = global::Torsatix.Properties.Resources.add_user_male_30px;
            this.pbAddStudent.Location = new System.Drawing.Point(477, 228);
            this.pbAddStudent.Name = "pbAddStudent";
            this.pbAddStudent.Size = new System.Drawing.Size(21, 21);
            this.pbAddStudent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAddStudent.TabIndex = 131;
            this.pbAddStudent.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAddStudent, "Ajouter élève");
            this.pbAddStudent.Click += new System.EventHandler(this.pbAddStudent_Click);
            // 
            // pbPrintStudents
            // 
            this.pbPrintStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintStudents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintStudents.Enabled = false;
            this.pbPrintStudents.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintStudents.Location = new System.Drawing.Point(434, 228);
            this.pbPrintStudents.Name = "pbPrintStudents";
            this.pbPrintStudents.Size = new System.Drawing.Size(21, 21);
            this.pbPrintStudents.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintStudents.TabIndex = 130;
            this.pbPrintStudents.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintStudents, "Imprimer élèves");
            this.pbPrintStudents.Click += new System.EventHandler(this.pbPrintStudents_Click);
            // 
            // pbRefreshStudents
            // 
            this.pbRefreshStudents.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshStudents.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshStudents.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshStudents.Location = new System.Drawing.Point(407, 228);
            this.pbRefreshStudents.Name = "pbRefreshStudents";
            this.pbRefreshStudents.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshStudents.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshStudents.TabIndex = 129;
            this.pbRefreshStudents.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshStudents, "Actualiser");
            this.pbRefreshStudents.Click += new System.EventHandler(this.pbRefreshStudents_Click);
            // 
            // pbDetailStudent
            // 
            this.pbDetailStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetailStudent.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailStudent.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetailStudent.Location = new System.Drawing.Point(364, 228);
            this.pbDetailStudent.Name = "pbDetailStudent";
            this.pbDetailStudent.Size = new System.Drawing.Size(21, 21);
            this.pbDetailStudent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailStudent.TabIndex = 127;
            this.pbDetailStudent.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetailStudent, "Afficher détails");
            this.pbDetailStudent.Click += new System.EventHandler(this.pbDetailStudent_Click);
            // 
            // checkAllSchoolYearsStudent
            // 
            this.checkAllSchoolYearsStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkAllSchoolYearsStudent.AutoSize = true;
            this.checkAllSchoolYearsStudent.Location = new System.Drawing.Point(222, 230);
            this.checkAllSchoolYearsStudent.Name = "checkAllSchoolYearsStudent";
            this.checkAllSchoolYearsStudent.Size = new System.Drawing.Size(60, 17);
            this.checkAllSchoolYearsStudent.TabIndex = 126;
            this.checkAllSchoolYearsStudent.Text = "Toutes";
            this.checkAllSchoolYearsStudent.UseVisualStyleBackColor = true;
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneVSeparator1.Location = new System.Drawing.Point(206, 228);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator1.TabIndex = 125;
            // 
            // cbSchoolYearStudent
            // 
            this.cbSchoolYearStudent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSchoolYearStudent.FormattingEnabled = true;
            this.cbSchoolYearStudent.Location = new System.Drawing.Point(88, 228);
            this.cbSchoolYearStudent.Name = "cbSchoolYearStudent";
            this.cbSchoolYearStudent.Size = new System.Drawing.Size(112, 21);
            this.cbSchoolYearStudent.TabIndex = 124;
            this.cbSchoolYearStudent.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYearStudent_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(0, 231);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(82, 13);
            this.label17.TabIndex = 123;
            this.label17.Text = "Année scolaire";
            // 
            // tpPayments
            // 
            this.tpPayments.Controls.Add(this.panelPayments);
            this.tpPayments.Location = new System.Drawing.Point(4, 22);
            this.tpPayments.Name = "tpPayments";
            this.tpPayments.Padding = new System.Windows.Forms.Padding(3);
            this.tpPayments.Size = new System.Drawing.Size(507, 258);
            this.tpPayments.TabIndex = 2;
            this.tpPayments.Text = "Paiements";
            this.tpPayments.UseVisualStyleBackColor = true;
            // 
            // panelPayments
            // 
            this.panelPayments.Controls.Add(this.siticoneVSeparator5);
            this.panelPayments.Controls.Add(this.lvPaymentRecords);
            this.panelPayments.Controls.Add(this.pbRefreshPayments);
            this.panelPayments.Controls.Add(this.pbPrintPayments);
            this.panelPayments.Controls.Add(this.pbDetailPayment);
            this.panelPayments.Controls.Add(this.cbSchoolYearPay);
            this.panelPayments.Controls.Add(this.label18);
            this.panelPayments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelPayments.Location = new System.Drawing.Point(3, 3);
            this.panelPayments.Name = "panelPayments";
            this.panelPayments.Size = new System.Drawing.Size(501, 252);
            this.panelPayments.TabIndex = 0;
            // 
            // siticoneVSeparator5
            // 
            this.siticoneVSeparator5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator5.Location = new System.Drawing.Point(434, 228);
            this.siticoneVSeparator5.Name = "siticoneVSeparator5";
            this.siticoneVSeparator5.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator5.TabIndex = 134;
            // 
            // lvPaymentRecords
            // 
            this.lvPaymentRecords.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvPaymentRecords.ColIndexStartSearch = 1;
            this.lvPaymentRecords.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader4,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7});
            this.lvPaymentRecords.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvPaymentRecords.FullRowSelect = true;
            this.lvPaymentRecords.HideSelection = false;
            this.lvPaymentRecords.Location = new System.Drawing.Point(3, 3);
            this.lvPaymentRecords.MultiSelect = false;
            this.lvPaymentRecords.Name = "lvPaymentRecords";
            this.lvPaymentRecords.Size = new System.Drawing.Size(495, 219);
            this.lvPaymentRecords.TabIndex = 135;
            this.lvPaymentRecords.UseCompatibleStateImageBehavior = false;
            this.lvPaymentRecords.View = System.Windows.Forms.View.Details;
            this.lvPaymentRecords.DoubleClick += new System.EventHandler(this.lvPayments_DoubleClick);
            this.lvPaymentRecords.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvPayments_MouseUp);
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "N°";
            this.columnHeader4.Width = 35;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "Frais";
            this.columnHeader5.Width = 220;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "Montant";
            this.columnHeader6.Width = 99;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "Date";
            this.columnHeader7.Width = 101;
            // 
            // pbRefreshPayments
            // 
            this.pbRefreshPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshPayments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshPayments.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshPayments.Location = new System.Drawing.Point(477, 228);
            this.pbRefreshPayments.Name = "pbRefreshPayments";
            this.pbRefreshPayments.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshPayments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshPayments.TabIndex = 131;
            this.pbRefreshPayments.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshPayments, "Actualiser");
            this.pbRefreshPayments.Click += new System.EventHandler(this.pbRefreshPayments_Click);
            // 
            // pbPrintPayments
            // 
            this.pbPrintPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintPayments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintPayments.Enabled = false;
            this.pbPrintPayments.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintPayments.Location = new System.Drawing.Point(450, 228);
            this.pbPrintPayments.Name = "pbPrintPayments";
            this.pbPrintPayments.Size = new System.Drawing.Size(21, 21);
            this.pbPrintPayments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintPayments.TabIndex = 133;
            this.pbPrintPayments.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintPayments, "Imprimer paiements");
            this.pbPrintPayments.Click += new System.EventHandler(this.pbPrintPayments_Click);
            // 
            // pbDetailPayment
            // 
            this.pbDetailPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetailPayment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailPayment.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetailPayment.Location = new System.Drawing.Point(407, 228);
            this.pbDetailPayment.Name = "pbDetailPayment";
            this.pbDetailPayment.Size = new System.Drawing.Size(21, 21);
            this.pbDetailPayment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailPayment.TabIndex = 132;
            this.pbDetailPayment.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetailPayment, "Afficher détails");
            this.pbDetailPayment.Click += new System.EventHandler(this.pbDetailPayment_Click);
            // 
            // cbSchoolYearPay
            // 
            this.cbSchoolYearPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSchoolYearPay.FormattingEnabled = true;
            this.cbSchoolYearPay.Location = new System.Drawing.Point(88, 228);
            this.cbSchoolYearPay.Name = "cbSchoolYearPay";
            this.cbSchoolYearPay.Size = new System.Drawing.Size(112, 21);
            this.cbSchoolYearPay.TabIndex = 130;
            this.cbSchoolYearPay.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYearPay_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(0, 231);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 13);
            this.label18.TabIndex = 129;
            this.label18.Text = "Année scolaire";
            // 
            // tpDerogations
            // 
            this.tpDerogations.Controls.Add(this.panelDerogations);
            this.tpDerogations.Location = new System.Drawing.Point(4, 22);
            this.tpDerogations.Name = "tpDerogations";
            this.tpDerogations.Padding = new System.Windows.Forms.Padding(3);
            this.tpDerogations.Size = new System.Drawing.Size(507, 258);
            this.tpDerogations.TabIndex = 3;
            this.tpDerogations.Text = "Dérogations";
            this.tpDerogations.UseVisualStyleBackColor = true;
            // 
            // panelDerogations
            // 
            this.panelDerogations.Controls.Add(this.checkOngoingDerogations);
            this.panelDerogations.Controls.Add(this.lvDerogations);
            this.panelDerogations.Controls.Add(this.pbDetailsDerog);
            this.panelDerogations.Controls.Add(this.pbPrintDerog);
            this.panelDerogations.Controls.Add(this.siticoneVSeparator6);
            this.panelDerogations.Controls.Add(this.pbAddDerogation);
            this.panelDerogations.Controls.Add(this.pbEditDerog);
            this.panelDerogations.Controls.Add(this.pbRefreshDerogation);
            this.panelDerogations.Controls.Add(this.siticoneVSeparator4);
            this.panelDerogations.Controls.Add(this.cbSchoolYearDerogation);
            this.panelDerogations.Controls.Add(this.label19);
            this.panelDerogations.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelDerogations.Location = new System.Drawing.Point(3, 3);
            this.panelDerogations.Name = "panelDerogations";
            this.panelDerogations.Size = new System.Drawing.Size(501, 252);
            this.panelDerogations.TabIndex = 146;
            // 
            // checkOngoingDerogations
            // 
            this.checkOngoingDerogations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkOngoingDerogations.AutoSize = true;
            this.checkOngoingDerogations.Location = new System.Drawing.Point(222, 230);
            this.checkOngoingDerogations.Name = "checkOngoingDerogations";
            this.checkOngoingDerogations.Size = new System.Drawing.Size(70, 17);
            this.checkOngoingDerogations.TabIndex = 157;
            this.checkOngoingDerogations.Text = "En cours";
            this.checkOngoingDerogations.UseVisualStyleBackColor = true;
            this.checkOngoingDerogations.CheckedChanged += new System.EventHandler(this.checkOngoingDerogations_CheckedChanged);
            // 
            // lvDerogations
            // 
            this.lvDerogations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvDerogations.ColIndexStartSearch = 1;
            this.lvDerogations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader8,
            this.columnHeader9,
            this.columnHeader10,
            this.columnHeader11});
            this.lvDerogations.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvDerogations.FullRowSelect = true;
            this.lvDerogations.HideSelection = false;
            this.lvDerogations.Location = new System.Drawing.Point(3, 3);
            this.lvDerogations.MultiSelect = false;
            this.lvDerogations.Name = "lvDerogations";
            this.lvDerogations.Size = new System.Drawing.Size(495, 219);
            this.lvDerogations.TabIndex = 156;
            this.lvDerogations.UseCompatibleStateImageBehavior = false;
            this.lvDerogations.View = System.Windows.Forms.View.Details;
            this.lvDerogations.DoubleClick += new System.EventHandler(this.lvDerogations_DoubleClick);
            this.lvDerogations.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvDerogations_MouseUp);
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "N°";
            this.columnHeader8.Width = 35;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Text = "Frais";
            this.columnHeader9.Width = 213;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Text = "Date accord";
            this.columnHeader10.Width = 102;
            // 
            // columnHeader11
            // 
            this.columnHeader11.Text = "Date expiration";
            this.columnHeader11.Width = 99;
            // 
            // pbDetailsDerog
            // 
            this.pbDetailsDerog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetailsDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailsDerog.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetailsDerog.Location = new System.Drawing.Point(353, 228);
            this.pbDetailsDerog.Name = "pbDetailsDerog";
            this.pbDetailsDerog.Size = new System.Drawing.Size(21, 21);
            this.pbDetailsDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailsDerog.TabIndex = 155;
            this.pbDetailsDerog.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetailsDerog, "Afficher détails");
            this.pbDetailsDerog.Click += new System.EventHandler(this.pbDetailsDerog_Click);
            // 
            // pbPrintDerog
            // 
            this.pbPrintDerog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrintDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrintDerog.Enabled = false;
            this.pbPrintDerog.Image = global::Torsatix.Properties.Resources.print_30px;
            this.pbPrintDerog.Location = new System.Drawing.Point(380, 228);
            this.pbPrintDerog.Name = "pbPrintDerog";
            this.pbPrintDerog.Size = new System.Drawing.Size(21, 21);
            this.pbPrintDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrintDerog.TabIndex = 154;
            this.pbPrintDerog.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrintDerog, "Imprimer");
            this.pbPrintDerog.Click += new System.EventHandler(this.pbPrintDerog_Click);
            // 
            // siticoneVSeparator6
            // 
            this.siticoneVSeparator6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator6.Location = new System.Drawing.Point(434, 228);
            this.siticoneVSeparator6.Name = "siticoneVSeparator6";
            this.siticoneVSeparator6.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator6.TabIndex = 153;
            // 
            // pbAddDerogation
            // 
            this.pbAddDerogation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbAddDerogation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAddDerogation.Image = global::Torsatix.Properties.Resources.create_document_30px;
            this.pbAddDerogation.Location = new System.Drawing.Point(450, 228);
            this.pbAddDerogation.Name = "pbAddDerogation";
            this.pbAddDerogation.Size = new System.Drawing.Size(21, 21);
            this.pbAddDerogation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAddDerogation.TabIndex = 152;
            this.pbAddDerogation.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAddDerogation, "Ajouter");
            this.pbAddDerogation.Click += new System.EventHandler(this.pbAddDerogation_Click);
            // 
            // pbEditDerog
            // 
            this.pbEditDerog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbEditDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbEditDerog.Image = global::Torsatix.Properties.Resources.edit_property_30px;
            this.pbEditDerog.Location = new System.Drawing.Point(407, 228);
            this.pbEditDerog.Name = "pbEditDerog";
            this.pbEditDerog.Size = new System.Drawing.Size(21, 21);
            this.pbEditDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbEditDerog.TabIndex = 151;
            this.pbEditDerog.TabStop = false;
            this.toolTip1.SetToolTip(this.pbEditDerog, "Modifier");
            this.pbEditDerog.Click += new System.EventHandler(this.pbEditDerog_Click);
            // 
            // pbRefreshDerogation
            // 
            this.pbRefreshDerogation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshDerogation.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshDerogation.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshDerogation.Location = new System.Drawing.Point(477, 228);
            this.pbRefreshDerogation.Name = "pbRefreshDerogation";
            this.pbRefreshDerogation.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshDerogation.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshDerogation.TabIndex = 150;
            this.pbRefreshDerogation.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshDerogation, "Actualiser");
            this.pbRefreshDerogation.Click += new System.EventHandler(this.pbRefreshDerogation_Click);
            // 
            // siticoneVSeparator4
            // 
            this.siticoneVSeparator4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneVSeparator4.Location = new System.Drawing.Point(206, 228);
            this.siticoneVSeparator4.Name = "siticoneVSeparator4";
            this.siticoneVSeparator4.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator4.TabIndex = 148;
            // 
            // cbSchoolYearDerogation
            // 
            this.cbSchoolYearDerogation.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSchoolYearDerogation.FormattingEnabled = true;
            this.cbSchoolYearDerogation.Location = new System.Drawing.Point(88, 228);
            this.cbSchoolYearDerogation.Name = "cbSchoolYearDerogation";
            this.cbSchoolYearDerogation.Size = new System.Drawing.Size(112, 21);
            this.cbSchoolYearDerogation.TabIndex = 147;
            this.cbSchoolYearDerogation.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYearDerogation_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(0, 231);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(82, 13);
            this.label19.TabIndex = 146;
            this.label19.Text = "Année scolaire";
            // 
            // tpEnrollment
            // 
            this.tpEnrollment.Controls.Add(this.panelEnrollments);
            this.tpEnrollment.Location = new System.Drawing.Point(4, 22);
            this.tpEnrollment.Name = "tpEnrollment";
            this.tpEnrollment.Padding = new System.Windows.Forms.Padding(3);
            this.tpEnrollment.Size = new System.Drawing.Size(507, 258);
            this.tpEnrollment.TabIndex = 4;
            this.tpEnrollment.Text = "Inscriptions";
            this.tpEnrollment.UseVisualStyleBackColor = true;
            // 
            // panelEnrollments
            // 
            this.panelEnrollments.Controls.Add(this.checkAllEnrollments);
            this.panelEnrollments.Controls.Add(this.lvEnrollments);
            this.panelEnrollments.Controls.Add(this.siticoneVSeparator8);
            this.panelEnrollments.Controls.Add(this.pbRefreshEnrollments);
            this.panelEnrollments.Controls.Add(this.pbDetailEnrollment);
            this.panelEnrollments.Controls.Add(this.siticoneVSeparator7);
            this.panelEnrollments.Controls.Add(this.cbSchoolYearEnrollment);
            this.panelEnrollments.Controls.Add(this.label20);
            this.panelEnrollments.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEnrollments.Location = new System.Drawing.Point(3, 3);
            this.panelEnrollments.Name = "panelEnrollments";
            this.panelEnrollments.Size = new System.Drawing.Size(501, 252);
            this.panelEnrollments.TabIndex = 136;
            // 
            // checkAllEnrollments
            // 
            this.checkAllEnrollments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.checkAllEnrollments.AutoSize = true;
            this.checkAllEnrollments.Location = new System.Drawing.Point(222, 230);
            this.checkAllEnrollments.Name = "checkAllEnrollments";
            this.checkAllEnrollments.Size = new System.Drawing.Size(60, 17);
            this.checkAllEnrollments.TabIndex = 144;
            this.checkAllEnrollments.Text = "Toutes";
            this.checkAllEnrollments.UseVisualStyleBackColor = true;
            // 
            // lvEnrollments
            // 
            this.lvEnrollments.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvEnrollments.ColIndexStartSearch = 1;
            this.lvEnrollments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader12,
            this.columnHeader13,
            this.columnHeader14,
            this.columnHeader15});
            this.lvEnrollments.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvEnrollments.FullRowSelect = true;
            this.lvEnrollments.HideSelection = false;
            this.lvEnrollments.Location = new System.Drawing.Point(3, 3);
            this.lvEnrollments.MultiSelect = false;
            this.lvEnrollments.Name = "lvEnrollments";
            this.lvEnrollments.Size = new System.Drawing.Size(495, 219);
            this.lvEnrollments.TabIndex = 143;
            this.lvEnrollments.UseCompatibleStateImageBehavior = false;
            this.lvEnrollments.View = System.Windows.Forms.View.Details;
            this.lvEnrollments.DoubleClick += new System.EventHandler(this.lvEnrollments_DoubleClick);
            this.lvEnrollments.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvEnrollments_MouseUp);
            // 
            // columnHeader12
            // 
            this.columnHeader12.Text = "N°";
            this.columnHeader12.Width = 36;
            // 
            // columnHeader13
            // 
            this.columnHeader13.Text = "Elève";
            this.columnHeader13.Width = 181;
            // 
            // columnHeader14
            // 
            this.columnHeader14.Text = "Classe";
            this.columnHeader14.Width = 135;
            // 
            // columnHeader15
            // 
            this.columnHeader15.Text = "Date inscription";
            this.columnHeader15.Width = 105;
            // 
            // siticoneVSeparator8
            // 
            this.siticoneVSeparator8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.siticoneVSeparator8.Location = new System.Drawing.Point(461, 228);
            this.siticoneVSeparator8.Name = "siticoneVSeparator8";
            this.siticoneVSeparator8.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator8.TabIndex = 142;
            // 
            // pbRefreshEnrollments
            // 
            this.pbRefreshEnrollments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbRefreshEnrollments.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRefreshEnrollments.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbRefreshEnrollments.Location = new System.Drawing.Point(477, 228);
            this.pbRefreshEnrollments.Name = "pbRefreshEnrollments";
            this.pbRefreshEnrollments.Size = new System.Drawing.Size(21, 21);
            this.pbRefreshEnrollments.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRefreshEnrollments.TabIndex = 141;
            this.pbRefreshEnrollments.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRefreshEnrollments, "Actualiser");
            this.pbRefreshEnrollments.Click += new System.EventHandler(this.pbRefreshEnrollments_Click);
            // 
            // pbDetailEnrollment
            // 
            this.pbDetailEnrollment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDetailEnrollment.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailEnrollment.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetailEnrollment.Location = new System.Drawing.Point(434, 228);
            this.pbDetailEnrollment.Name = "pbDetailEnrollment";
            this.pbDetailEnrollment.Size = new System.Drawing.Size(21, 21);
            this.pbDetailEnrollment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailEnrollment.TabIndex = 140;
            this.pbDetailEnrollment.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetailEnrollment, "Afficher détails");
            this.pbDetailEnrollment.Click += new System.EventHandler(this.pbDetailsEnrollment_Click);
            // 
            // siticoneVSeparator7
            // 
            this.siticoneVSeparator7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneVSeparator7.Location = new System.Drawing.Point(206, 228);
            this.siticoneVSeparator7.Name = "siticoneVSeparator7";
            this.siticoneVSeparator7.Size = new System.Drawing.Size(10, 21);
            this.siticoneVSeparator7.TabIndex = 138;
            // 
            // cbSchoolYearEnrollment
            // 
            this.cbSchoolYearEnrollment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cbSchoolYearEnrollment.FormattingEnabled = true;
            this.cbSchoolYearEnrollment.Location = new System.Drawing.Point(88, 228);
            this.cbSchoolYearEnrollment.Name = "cbSchoolYearEnrollment";
            this.cbSchoolYearEnrollment.Size = new System.Drawing.Size(112, 21);
            this.cbSchoolYearEnrollment.TabIndex = 137;
            this.cbSchoolYearEnrollment.SelectedIndexChanged += new System.EventHandler(this.cbSchoolYearEnrollment_SelectedIndexChanged);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(0, 231);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(82, 13);
            this.label20.TabIndex = 136;
            this.label20.Text = "Année scolaire";
            // 
            // vfGuardian
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 327);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinimumSize = new System.Drawing.Size(555, 366);
            this.Name = "vfGuardian";
            this.ShowIcon = false;
            this.Text = "Détails tuteur";
            this.Load += new System.EventHandler(this.vfGuardian_Load);
            this.tabControl.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tpStudents.ResumeLayout(false);
            this.panelStudents.ResumeLayout(false);
            this.panelStudents.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddStudent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintStudents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshStudents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailStudent)).EndInit();
            this.tpPayments.ResumeLayout(false);
            this.panelPayments.ResumeLayout(false);
            this.panelPayments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintPayments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailPayment)).EndInit();
            this.tpDerogations.ResumeLayout(false);
            this.panelDerogations.ResumeLayout(false);
            this.panelDerogations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailsDerog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrintDerog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAddDerogation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbEditDerog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshDerogation)).EndInit();
            this.tpEnrollment.ResumeLayout(false);
            this.panelEnrollments.ResumeLayout(false);
            this.panelEnrollments.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbRefreshEnrollments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailEnrollment)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tpStudents;
        private System.Windows.Forms.TabPage tpPayments;
        private System.Windows.Forms.TabPage tpDerogations;
        private System.Windows.Forms.TabPage tpEnrollment;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label lNbDerogations;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lNbRegistrations;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lNbPayments;
        private SiticoneSeparator siticoneSeparator2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lNbStudents;
        private SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbFullName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panelStudents;
        private SellaraListView lvStudents;
        private SiticoneVSeparator siticoneVSeparator3;
        private SiticoneVSeparator siticoneVSeparator2;
        private System.Windows.Forms.PictureBox pbAddStudent;
        private System.Windows.Forms.PictureBox pbPrintStudents;
        private System.Windows.Forms.PictureBox pbRefreshStudents;
        private System.Windows.Forms.PictureBox pbDetailStudent;
        private System.Windows.Forms.CheckBox checkAllSchoolYearsStudent;
        private SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.ComboBox cbSchoolYearStudent;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Panel panelPayments;
        private SellaraListView lvPaymentRecords;
        private SiticoneVSeparator siticoneVSeparator5;
        private System.Windows.Forms.PictureBox pbPrintPayments;
        private System.Windows.Forms.PictureBox pbDetailPayment;
        private System.Windows.Forms.PictureBox pbRefreshPayments;
        private System.Windows.Forms.ComboBox cbSchoolYearPay;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panelDerogations;
        private SellaraListView lvDerogations;
        private System.Windows.Forms.PictureBox pbDetailsDerog;
        private System.Windows.Forms.PictureBox pbPrintDerog;
        private SiticoneVSeparator siticoneVSeparator6;
        private System.Windows.Forms.PictureBox pbAddDerogation;
        private System.Windows.Forms.PictureBox pbEditDerog;
        private System.Windows.Forms.PictureBox pbRefreshDerogation;
        private SiticoneVSeparator siticoneVSeparator4;
        private System.Windows.Forms.ComboBox cbSchoolYearDerogation;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Panel panelEnrollments;
        private SellaraListView lvEnrollments;
        private SiticoneVSeparator siticoneVSeparator8;
        private System.Windows.Forms.PictureBox pbRefreshEnrollments;
        private System.Windows.Forms.PictureBox pbDetailEnrollment;
        private SiticoneVSeparator siticoneVSeparator7;
        private System.Windows.Forms.ComboBox cbSchoolYearEnrollment;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader columnHeader6;
        private System.Windows.Forms.ColumnHeader columnHeader7;
        private System.Windows.Forms.CheckBox checkOngoingDerogations;
        private System.Windows.Forms.ColumnHeader columnHeader8;
        private System.Windows.Forms.ColumnHeader columnHeader9;
        private System.Windows.Forms.ColumnHeader columnHeader10;
        private System.Windows.Forms.ColumnHeader columnHeader11;
        private System.Windows.Forms.CheckBox checkAllEnrollments;
        private System.Windows.Forms.ColumnHeader columnHeader12;
        private System.Windows.Forms.ColumnHeader columnHeader13;
        private System.Windows.Forms.ColumnHeader columnHeader14;
        private System.Windows.Forms.ColumnHeader columnHeader15;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbPhoneNumber;
        private System.Windows.Forms.TextBox tbGender;
        private System.Windows.Forms.TextBox tbRegistrationNo;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
