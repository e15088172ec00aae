namespace Torsatix.View.Wizard.Configuration
{
    partial class wfOrganisation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(wfOrganisation));
            this.lHead = new System.Windows.Forms.Label();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tpSchool = new System.Windows.Forms.TabPage();
            this.pbDeleteLogoSchool = new System.Windows.Forms.PictureBox();
            this.pbChooseLogoSchool = new System.Windows.Forms.PictureBox();
            this.cbSchoolStatus = new System.Windows.Forms.ComboBox();
            this.cbCountry = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbProvince = new System.Windows.Forms.ComboBox();
            this.mtbFoundationDate = new System.Windows.Forms.MaskedTextBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.pbSchoolLogo = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tbSlogan = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbMotto = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbMapData = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbPhoneNumber = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbAccreditations = new System.Windows.Forms.TextBox();
            this.tbSchoolAddress = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbSchoolName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tpSchoolGroup = new System.Windows.Forms.TabPage();
            this.pbDeleteLogoSchoolGroup = new System.Windows.Forms.PictureBox();
            this.pbChooseLogoSchoolGroup = new System.Windows.Forms.PictureBox();
            this.tbGroupDescription = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mtbGroupFoundationDate = new System.Windows.Forms.MaskedTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.btnGroupSave = new System.Windows.Forms.Button();
            this.pbGroupLogo = new System.Windows.Forms.PictureBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbGroupSlogan = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbGroupMotto = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.tbGroupStatus = new System.Windows.Forms.TextBox();
            this.tbGroupEmail = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.tbGroupPhoneNumber = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbGroupAccreditations = new System.Windows.Forms.TextBox();
            this.tbGroupHeadquarter = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tbGroupName = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.tpBoarding = new System.Windows.Forms.TabPage();
            this.pbDeleteBoardingLogo = new System.Windows.Forms.PictureBox();
            this.pbChooseBoardingLogo = new System.Windows.Forms.PictureBox();
            this.label36 = new System.Windows.Forms.Label();
            this.nudStudentsCapacity = new System.Windows.Forms.NumericUpDown();
            this.cbBoardingSchool = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.cbBoardingType = new System.Windows.Forms.ComboBox();
            this.cbBoardingCountry = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.mtbBoardingFoundationDate = new System.Windows.Forms.MaskedTextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.tbBoardingSlogan = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.tbBoardingMoto = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.tbBoardingEmail = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.tbBoardingPhoneNumber = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.tbAccreditationsBoarding = new System.Windows.Forms.TextBox();
            this.tbBoardingAddress = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.tbBoardingName = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.btnValidateBoarding = new System.Windows.Forms.Button();
            this.pbBoardingLogo = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl.SuspendLayout();
            this.tpSchool.SuspendLayout();
            this.tpSchoolGroup.SuspendLayout();
            this.tpBoarding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStudentsCapacity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogoSchool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseLogoSchool)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchoolLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogoSchoolGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseLogoSchoolGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGroupLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteBoardingLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseBoardingLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBoardingLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(8, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(105, 19);
            this.lHead.TabIndex = 4;
            this.lHead.Text = "Organisation";
            // 
            // tabControl
            // 
            this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl.Controls.Add(this.tpSchool);
            this.tabControl.Controls.Add(this.tpSchoolGroup);
            this.tabControl.Controls.Add(this.tpBoarding);
            this.tabControl.Location = new System.Drawing.Point(12, 31);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            this.tabControl.Size = new System.Drawing.Size(450, 384);
            this.tabControl.TabIndex = 5;
            this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tpSchool
            // 
            this.tpSchool.Controls.Add(this.pbDeleteLogoSchool);
            this.tpSchool.Controls.Add(this.pbChooseLogoSchool);
            this.tpSchool.Controls.Add(this.cbSchoolStatus);
            this.tpSchool.Controls.Add(this.cbCountry);
            this.tpSchool.Controls.Add(this.label18);
            this.tpSchool.Controls.Add(this.cbProvince);
            this.tpSchool.Controls.Add(this.mtbFoundationDate);
            this.tpSchool.Controls.Add(this.btnSave);
            this.tpSchool.Controls.Add(this.pbSchoolLogo);
            this.tpSchool.Controls.Add(this.label12);
            this.tpSchool.Controls.Add(this.label11);
            this.tpSchool.Controls.Add(this.tbSlogan);
            this.tpSchool.Controls.Add(this.label10);
            this.tpSchool.Controls.Add(this.tbMotto);
            this.tpSchool.Controls.Add(this.label9);
            this.tpSchool.Controls.Add(this.tbMapData);
            this.tpSchool.Controls.Add(this.label8);
            this.tpSchool.Controls.Add(this.label7);
            this.tpSchool.Controls.Add(this.tbEmail);
            this.tpSchool.Controls.Add(this.label6);
            this.tpSchool.Controls.Add(this.tbPhoneNumber);
            this.tpSchool.Controls.Add(this.label5);
            this.tpSchool.Controls.Add(this.tbAccreditations);
            this.tpSchool.Controls.Add(this.tbSchoolAddress);
            this.tpSchool.Controls.Add(this.label3);
            this.tpSchool.Controls.Add(this.label4);
            this.tpSchool.Controls.Add(this.tbSchoolName);
            this.tpSchool.Controls.Add(this.label2);
            this.tpSchool.Controls.Add(this.label1);
            this.tpSchool.Location = new System.Drawing.Point(4, 22);
            this.tpSchool.Name = "tpSchool";
            this.tpSchool.Padding = new System.Windows.Forms.Padding(3);
            this.tpSchool.Size = new System.Drawing.Size(442, 358);
            this.tpSchool.TabIndex = 0;
            this.tpSchool.Text = "Etablissement scolaire";
            this.tpSchool.UseVisualStyleBackColor = true;
            // 
            // pbDeleteLogoSchool
            // 
            this.pbDeleteLogoSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeleteLogoSchool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteLogoSchool.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDeleteLogoSchool.Location = new System.Drawing.Point(339, 238);
            this.pbDeleteLogoSchool.Name = "pbDeleteLogoSchool";
            this.pbDeleteLogoSchool.Size = new System.Drawing.Size(25, 25);
            this.pbDeleteLogoSchool.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDeleteLogoSchool.TabIndex = 45;
            this.pbDeleteLogoSchool.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeleteLogoSchool, "Supprimer");
            this.pbDeleteLogoSchool.Click += new System.EventHandler(this.pbDeleteLogoSchool_Click);
            // 
            // pbChooseLogoSchool
            // 
            this.pbChooseLogoSchool.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbChooseLogoSchool.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChooseLogoSchool.Image = global::Torsatix.Properties.Resources.Folder;
            this.pbChooseLogoSchool.Location = new System.Drawing.Point(339, 207);
            this.pbChooseLogoSchool.Name = "pbChooseLogoSchool";
            this.pbChooseLogoSchool.Size = new System.Drawing.Size(25, 25);
            this.pbChooseLogoSchool.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbChooseLogoSchool.TabIndex = 44;
            this.pbChooseLogoSchool.TabStop = false;
            this.toolTip1.SetToolTip(this.pbChooseLogoSchool, "Choisir");
            this.pbChooseLogoSchool.Click += new System.EventHandler(this.pbChooseLogoSchool_Click);
            // 
            // cbSchoolStatus
            // 
            this.cbSchoolStatus.FormattingEnabled = true;
            this.cbSchoolStatus.Items.AddRange(new object[] {
            "Ecole publique",
            "E.C. Catholique",
            "E.C. Protestant",
            "E.C. Kimbaguiste",
            "E.C. Islamique ",
            "Ecole non conventionnée ",
            "Ecole privée agréée",
            "Ecole privée non agréée"});
            this.cbSchoolStatus.Location = new System.Drawing.Point(17, 330);
            this.cbSchoolStatus.Name = "cbSchoolStatus";
            this.cbSchoolStatus.Size = new System.Drawing.Size(201, 21);
            this.cbSchoolStatus.TabIndex = 43;
            // 
            // cbCountry
            // 
            this.cbCountry.FormattingEnabled = true;
            this.cbCountry.Location = new System.Drawing.Point(224, 23);
            this.cbCountry.Name = "cbCountry";
            this.cbCountry.Size = new System.Drawing.Size(201, 21);
            this.cbCountry.TabIndex = 42;
            this.cbCountry.SelectedIndexChanged += new System.EventHandler(this.cbCountry_SelectedIndexChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(221, 7);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 13);
            this.label18.TabIndex = 41;
            this.label18.Text = "Pays";
            // 
            // cbProvince
            // 
            this.cbProvince.FormattingEnabled = true;
            this.cbProvince.Location = new System.Drawing.Point(224, 64);
            this.cbProvince.Name = "cbProvince";
            this.cbProvince.Size = new System.Drawing.Size(201, 21);
            this.cbProvince.TabIndex = 40;
            // 
            // mtbFoundationDate
            // 
            this.mtbFoundationDate.Location = new System.Drawing.Point(17, 166);
            this.mtbFoundationDate.Mask = "00/00/0000";
            this.mtbFoundationDate.Name = "mtbFoundationDate";
            this.mtbFoundationDate.Size = new System.Drawing.Size(100, 22);
            this.mtbFoundationDate.TabIndex = 39;
            this.mtbFoundationDate.ValidatingType = typeof(System.DateTime);
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(351, 329);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 23);
            this.btnSave.TabIndex = 38;
            this.btnSave.Text = "Enregistrer";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // pbSchoolLogo
            // 
            this.pbSchoolLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbSchoolLogo.Location = new System.Drawing.Point(224, 207);
            this.pbSchoolLogo.Name = "pbSchoolLogo";
            this.pbSchoolLogo.Size = new System.Drawing.Size(109, 104);
            this.pbSchoolLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbSchoolLogo.TabIndex = 36;
            this.pbSchoolLogo.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(221, 191);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 13);
            this.label12.TabIndex = 35;
            this.label12.Text = "Logo école";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 273);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(73, 13);
            this.label11.TabIndex = 34;
            this.label11.Text = "Slogan école";
            // 
            // tbSlogan
            // 
            this.tbSlogan.Location = new System.Drawing.Point(17, 289);
            this.tbSlogan.Name = "tbSlogan";
            this.tbSlogan.Size = new System.Drawing.Size(201, 22);
            this.tbSlogan.TabIndex = 33;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(14, 232);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(70, 13);
            this.label10.TabIndex = 32;
            this.label10.Text = "Devise école";
            // 
            // tbMotto
            // 
            this.tbMotto.Location = new System.Drawing.Point(17, 248);
            this.tbMotto.Name = "tbMotto";
            this.tbMotto.Size = new System.Drawing.Size(201, 22);
            this.tbMotto.TabIndex = 31;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(14, 191);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(159, 13);
            this.label9.TabIndex = 30;
            this.label9.Text = "Coordonnées géographiques";
            // 
            // tbMapData
            // 
            this.tbMapData.Location = new System.Drawing.Point(17, 207);
            this.tbMapData.Name = "tbMapData";
            this.tbMapData.Size = new System.Drawing.Size(201, 22);
            this.tbMapData.TabIndex = 29;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(14, 314);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(90, 13);
            this.label8.TabIndex = 28;
            this.label8.Text = "Statut de l'école";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(14, 150);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(102, 13);
            this.label7.TabIndex = 25;
            this.label7.Text = "Date de fondation";
            // 
            // tbEmail
            // 
            this.tbEmail.Location = new System.Drawing.Point(224, 166);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.Size = new System.Drawing.Size(201, 22);
            this.tbEmail.TabIndex = 23;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(221, 150);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Adresse e-mail";
            // 
            // tbPhoneNumber
            // 
            this.tbPhoneNumber.Location = new System.Drawing.Point(17, 125);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.Size = new System.Drawing.Size(201, 22);
            this.tbPhoneNumber.TabIndex = 21;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(14, 109);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 13);
            this.label5.TabIndex = 20;
            this.label5.Text = "Numéro de téléphone";
            // 
            // tbAccreditations
            // 
            this.tbAccreditations.Location = new System.Drawing.Point(224, 105);
            this.tbAccreditations.Multiline = true;
            this.tbAccreditations.Name = "tbAccreditations";
            this.tbAccreditations.Size = new System.Drawing.Size(201, 42);
            this.tbAccreditations.TabIndex = 19;
            // 
            // tbSchoolAddress
            // 
            this.tbSchoolAddress.Location = new System.Drawing.Point(17, 64);
            this.tbSchoolAddress.Multiline = true;
            this.tbSchoolAddress.Name = "tbSchoolAddress";
            this.tbSchoolAddress.Size = new System.Drawing.Size(201, 42);
            this.tbSchoolAddress.TabIndex = 18;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(221, 89);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 13);
            this.label3.TabIndex = 17;
            this.label3.Text = "Accréditations";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(14, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(99, 13);
            this.label4.TabIndex = 16;
            this.label4.Text = "Adresse de l\'école";
            // 
            // tbSchoolName
            // 
            this.tbSchoolName.Location = new System.Drawing.Point(17, 23);
            this.tbSchoolName.Name = "tbSchoolName";
            this.tbSchoolName.Size = new System.Drawing.Size(201, 22);
            this.tbSchoolName.TabIndex = 14;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(221, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 13;
            this.label2.Text = "Province";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Nom de l\'école";
            // 
            // tpSchoolGroup
            // 
            this.tpSchoolGroup.Controls.Add(this.pbDeleteLogoSchoolGroup);
            this.tpSchoolGroup.Controls.Add(this.pbChooseLogoSchoolGroup);
            this.tpSchoolGroup.Controls.Add(this.tbGroupDescription);
            this.tpSchoolGroup.Controls.Add(this.label16);
            this.tpSchoolGroup.Controls.Add(this.mtbGroupFoundationDate);
            this.tpSchoolGroup.Controls.Add(this.label23);
            this.tpSchoolGroup.Controls.Add(this.btnGroupSave);
            this.tpSchoolGroup.Controls.Add(this.label13);
            this.tpSchoolGroup.Controls.Add(this.label14);
            this.tpSchoolGroup.Controls.Add(this.tbGroupSlogan);
            this.tpSchoolGroup.Controls.Add(this.label15);
            this.tpSchoolGroup.Controls.Add(this.tbGroupMotto);
            this.tpSchoolGroup.Controls.Add(this.label17);
            this.tpSchoolGroup.Controls.Add(this.tbGroupStatus);
            this.tpSchoolGroup.Controls.Add(this.tbGroupEmail);
            this.tpSchoolGroup.Controls.Add(this.label19);
            this.tpSchoolGroup.Controls.Add(this.tbGroupPhoneNumber);
            this.tpSchoolGroup.Controls.Add(this.label20);
            this.tpSchoolGroup.Controls.Add(this.tbGroupAccreditations);
            this.tpSchoolGroup.Controls.Add(this.tbGroupHeadquarter);
            this.tpSchoolGroup.Controls.Add(this.label21);
            this.tpSchoolGroup.Controls.Add(this.label22);
            this.tpSchoolGroup.Controls.Add(this.tbGroupName);
            this.tpSchoolGroup.Controls.Add(this.label24);
            this.tpSchoolGroup.Controls.Add(this.pbGroupLogo);
            this.tpSchoolGroup.Location = new System.Drawing.Point(4, 22);
            this.tpSchoolGroup.Name = "tpSchoolGroup";
            this.tpSchoolGroup.Padding = new System.Windows.Forms.Padding(3);
            this.tpSchoolGroup.Size = new System.Drawing.Size(442, 358);
            this.tpSchoolGroup.TabIndex = 2;
            this.tpSchoolGroup.Text = "Groupe scolaire";
            this.tpSchoolGroup.UseVisualStyleBackColor = true;
            // 
            // pbDeleteLogoSchoolGroup
            // 
            this.pbDeleteLogoSchoolGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeleteLogoSchoolGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteLogoSchoolGroup.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDeleteLogoSchoolGroup.Location = new System.Drawing.Point(339, 218);
            this.pbDeleteLogoSchoolGroup.Name = "pbDeleteLogoSchoolGroup";
            this.pbDeleteLogoSchoolGroup.Size = new System.Drawing.Size(25, 25);
            this.pbDeleteLogoSchoolGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDeleteLogoSchoolGroup.TabIndex = 47;
            this.pbDeleteLogoSchoolGroup.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeleteLogoSchoolGroup, "Supprimer");
            this.pbDeleteLogoSchoolGroup.Click += new System.EventHandler(this.pbDeleteLogoSchoolGroup_Click);
            // 
            // pbChooseLogoSchoolGroup
            // 
            this.pbChooseLogoSchoolGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbChooseLogoSchoolGroup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChooseLogoSchoolGroup.Image = global::Torsatix.Properties.Resources.Folder;
            this.pbChooseLogoSchoolGroup.Location = new System.Drawing.Point(339, 187);
            this.pbChooseLogoSchoolGroup.Name = "pbChooseLogoSchoolGroup";
            this.pbChooseLogoSchoolGroup.Size = new System.Drawing.Size(25, 25);
            this.pbChooseLogoSchoolGroup.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbChooseLogoSchoolGroup.TabIndex = 46;
            this.pbChooseLogoSchoolGroup.TabStop = false;
            this.toolTip1.SetToolTip(this.pbChooseLogoSchoolGroup, "Choisir");
            this.pbChooseLogoSchoolGroup.Click += new System.EventHandler(this.pbChooseLogoSchoolGroup_Click);
            // 
            // tbGroupDescription
            // 
            this.tbGroupDescription.Location = new System.Drawing.Point(17, 248);
            this.tbGroupDescription.Multiline = true;
            this.tbGroupDescription.Name = "tbGroupDescription";
            this.tbGroupDescription.Size = new System.Drawing.Size(201, 43);
            this.tbGroupDescription.TabIndex = 43;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(14, 232);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(66, 13);
            this.label16.TabIndex = 42;
            this.label16.Text = "Description";
            // 
            // mtbGroupFoundationDate
            // 
            this.mtbGroupFoundationDate.Location = new System.Drawing.Point(224, 23);
            this.mtbGroupFoundationDate.Mask = "00/00/0000";
            this.mtbGroupFoundationDate.Name = "mtbGroupFoundationDate";
            this.mtbGroupFoundationDate.Size = new System.Drawing.Size(100, 22);
            this.mtbGroupFoundationDate.TabIndex = 41;
            this.mtbGroupFoundationDate.ValidatingType = typeof(System.DateTime);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(221, 7);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(102, 13);
            this.label23.TabIndex = 40;
            this.label23.Text = "Date de fondation";
            // 
            // btnGroupSave
            // 
            this.btnGroupSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGroupSave.Location = new System.Drawing.Point(351, 329);
            this.btnGroupSave.Name = "btnGroupSave";
            this.btnGroupSave.Size = new System.Drawing.Size(85, 23);
            this.btnGroupSave.TabIndex = 38;
            this.btnGroupSave.Text = "Enregistrer";
            this.btnGroupSave.UseVisualStyleBackColor = true;
            this.btnGroupSave.Click += new System.EventHandler(this.btnGroupSave_Click);
            // 
            // pbGroupLogo
            // 
            this.pbGroupLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbGroupLogo.Location = new System.Drawing.Point(224, 187);
            this.pbGroupLogo.Name = "pbGroupLogo";
            this.pbGroupLogo.Size = new System.Drawing.Size(109, 104);
            this.pbGroupLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbGroupLogo.TabIndex = 36;
            this.pbGroupLogo.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(221, 171);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 35;
            this.label13.Text = "Logo groupe";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(221, 130);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(84, 13);
            this.label14.TabIndex = 34;
            this.label14.Text = "Slogan groupe";
            // 
            // tbGroupSlogan
            // 
            this.tbGroupSlogan.Location = new System.Drawing.Point(224, 146);
            this.tbGroupSlogan.Name = "tbGroupSlogan";
            this.tbGroupSlogan.Size = new System.Drawing.Size(201, 22);
            this.tbGroupSlogan.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 130);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(81, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = "Devise groupe";
            this.label15.Click += new System.EventHandler(this.label15_Click);
            // 
            // tbGroupMotto
            // 
            this.tbGroupMotto.Location = new System.Drawing.Point(17, 146);
            this.tbGroupMotto.Name = "tbGroupMotto";
            this.tbGroupMotto.Size = new System.Drawing.Size(201, 22);
            this.tbGroupMotto.TabIndex = 31;
            this.tbGroupMotto.TextChanged += new System.EventHandler(this.textBox2_TextChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(221, 48);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(96, 13);
            this.label17.TabIndex = 28;
            this.label17.Text = "Statut du groupe";
            // 
            // tbGroupStatus
            // 
            this.tbGroupStatus.Location = new System.Drawing.Point(224, 64);
            this.tbGroupStatus.Name = "tbGroupStatus";
            this.tbGroupStatus.Size = new System.Drawing.Size(201, 22);
            this.tbGroupStatus.TabIndex = 26;
            // 
            // tbGroupEmail
            // 
            this.tbGroupEmail.Location = new System.Drawing.Point(224, 105);
            this.tbGroupEmail.Name = "tbGroupEmail";
            this.tbGroupEmail.Size = new System.Drawing.Size(201, 22);
            this.tbGroupEmail.TabIndex = 23;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(221, 89);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(81, 13);
            this.label19.TabIndex = 22;
            this.label19.Text = "Adresse e-mail";
            // 
            // tbGroupPhoneNumber
            // 
            this.tbGroupPhoneNumber.Location = new System.Drawing.Point(17, 105);
            this.tbGroupPhoneNumber.Name = "tbGroupPhoneNumber";
            this.tbGroupPhoneNumber.Size = new System.Drawing.Size(201, 22);
            this.tbGroupPhoneNumber.TabIndex = 21;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(14, 89);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(120, 13);
            this.label20.TabIndex = 20;
            this.label20.Text = "Numéro de téléphone";
            // 
            // tbGroupAccreditations
            // 
            this.tbGroupAccreditations.Location = new System.Drawing.Point(17, 187);
            this.tbGroupAccreditations.Multiline = true;
            this.tbGroupAccreditations.Name = "tbGroupAccreditations";
            this.tbGroupAccreditations.Size = new System.Drawing.Size(201, 42);
            this.tbGroupAccreditations.TabIndex = 19;
            // 
            // tbGroupHeadquarter
            // 
            this.tbGroupHeadquarter.Location = new System.Drawing.Point(17, 64);
            this.tbGroupHeadquarter.Name = "tbGroupHeadquarter";
            this.tbGroupHeadquarter.Size = new System.Drawing.Size(201, 22);
            this.tbGroupHeadquarter.TabIndex = 18;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 171);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 13);
            this.label21.TabIndex = 17;
            this.label21.Text = "Accréditations";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 48);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(93, 13);
            this.label22.TabIndex = 16;
            this.label22.Text = "Siège du groupe";
            // 
            // tbGroupName
            // 
            this.tbGroupName.Location = new System.Drawing.Point(17, 23);
            this.tbGroupName.Name = "tbGroupName";
            this.tbGroupName.Size = new System.Drawing.Size(201, 22);
            this.tbGroupName.TabIndex = 14;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(14, 7);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(89, 13);
            this.label24.TabIndex = 11;
            this.label24.Text = "Nom du groupe";
            // 
            // tpBoarding
            // 
            this.tpBoarding.Controls.Add(this.pbDeleteBoardingLogo);
            this.tpBoarding.Controls.Add(this.pbChooseBoardingLogo);
            this.tpBoarding.Controls.Add(this.label36);
            this.tpBoarding.Controls.Add(this.nudStudentsCapacity);
            this.tpBoarding.Controls.Add(this.cbBoardingSchool);
            this.tpBoarding.Controls.Add(this.label29);
            this.tpBoarding.Controls.Add(this.cbBoardingType);
            this.tpBoarding.Controls.Add(this.cbBoardingCountry);
            this.tpBoarding.Controls.Add(this.label25);
            this.tpBoarding.Controls.Add(this.mtbBoardingFoundationDate);
            this.tpBoarding.Controls.Add(this.label26);
            this.tpBoarding.Controls.Add(this.label27);
            this.tpBoarding.Controls.Add(this.tbBoardingSlogan);
            this.tpBoarding.Controls.Add(this.label28);
            this.tpBoarding.Controls.Add(this.tbBoardingMoto);
            this.tpBoarding.Controls.Add(this.label30);
            this.tpBoarding.Controls.Add(this.label31);
            this.tpBoarding.Controls.Add(this.tbBoardingEmail);
            this.tpBoarding.Controls.Add(this.label32);
            this.tpBoarding.Controls.Add(this.tbBoardingPhoneNumber);
            this.tpBoarding.Controls.Add(this.label33);
            this.tpBoarding.Controls.Add(this.tbAccreditationsBoarding);
            this.tpBoarding.Controls.Add(this.tbBoardingAddress);
            this.tpBoarding.Controls.Add(this.label34);
            this.tpBoarding.Controls.Add(this.label35);
            this.tpBoarding.Controls.Add(this.tbBoardingName);
            this.tpBoarding.Controls.Add(this.label37);
            this.tpBoarding.Controls.Add(this.btnValidateBoarding);
            this.tpBoarding.Controls.Add(this.pbBoardingLogo);
            this.tpBoarding.Location = new System.Drawing.Point(4, 22);
            this.tpBoarding.Name = "tpBoarding";
            this.tpBoarding.Padding = new System.Windows.Forms.Padding(3);
            this.tpBoarding.Size = new System.Drawing.Size(442, 358);
            this.tpBoarding.TabIndex = 3;
            this.tpBoarding.Text = "Internat";
            this.tpBoarding.UseVisualStyleBackColor = true;
            this.tpBoarding.Click += new System.EventHandler(this.tabPage2_Click);
            // 
            // pbDeleteBoardingLogo
            // 
            this.pbDeleteBoardingLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbDeleteBoardingLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDeleteBoardingLogo.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDeleteBoardingLogo.Location = new System.Drawing.Point(339, 238);
            this.pbDeleteBoardingLogo.Name = "pbDeleteBoardingLogo";
            this.pbDeleteBoardingLogo.Size = new System.Drawing.Size(25, 25);
            this.pbDeleteBoardingLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDeleteBoardingLogo.TabIndex = 104;
            this.pbDeleteBoardingLogo.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDeleteBoardingLogo, "Supprimer");
            this.pbDeleteBoardingLogo.Click += new System.EventHandler(this.pbDeleteBoardingLogo_Click);
            // 
            // pbChooseBoardingLogo
            // 
            this.pbChooseBoardingLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pbChooseBoardingLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChooseBoardingLogo.Image = global::Torsatix.Properties.Resources.Folder;
            this.pbChooseBoardingLogo.Location = new System.Drawing.Point(339, 207);
            this.pbChooseBoardingLogo.Name = "pbChooseBoardingLogo";
            this.pbChooseBoardingLogo.Size = new System.Drawing.Size(25, 25);
            this.pbChooseBoardingLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbChooseBoardingLogo.TabIndex = 103;
            this.pbChooseBoardingLogo.TabStop = false;
            this.toolTip1.SetToolTip(this.pbChooseBoardingLogo, "Choisir");
            this.pbChooseBoardingLogo.Click += new System.EventHandler(this.pbChooseBoardingLogo_Click);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(14, 314);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(51, 13);
            this.label36.TabIndex = 102;
            this.label36.Text = "Capacité";
            // 
            // nudStudentsCapacity
            // 
            this.nudStudentsCapacity.Location = new System.Drawing.Point(17, 330);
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
            this.nudStudentsCapacity.Size = new System.Drawing.Size(120, 22);
            this.nudStudentsCapacity.TabIndex = 101;
            this.nudStudentsCapacity.ThousandsSeparator = true;
            // 
            // cbBoardingSchool
            // 
            this.cbBoardingSchool.FormattingEnabled = true;
            this.cbBoardingSchool.Location = new System.Drawing.Point(17, 166);
            this.cbBoardingSchool.Name = "cbBoardingSchool";
            this.cbBoardingSchool.Size = new System.Drawing.Size(302, 21);
            this.cbBoardingSchool.TabIndex = 100;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(14, 150);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(34, 13);
            this.label29.TabIndex = 99;
            this.label29.Text = "Ecole";
            // 
            // cbBoardingType
            // 
            this.cbBoardingType.FormattingEnabled = true;
            this.cbBoardingType.Items.AddRange(new object[] {
            "Public",
            "Privé"});
            this.cbBoardingType.Location = new System.Drawing.Point(17, 207);
            this.cbBoardingType.Name = "cbBoardingType";
            this.cbBoardingType.Size = new System.Drawing.Size(201, 21);
            this.cbBoardingType.TabIndex = 98;
            // 
            // cbBoardingCountry
            // 
            this.cbBoardingCountry.FormattingEnabled = true;
            this.cbBoardingCountry.Location = new System.Drawing.Point(224, 23);
            this.cbBoardingCountry.Name = "cbBoardingCountry";
            this.cbBoardingCountry.Size = new System.Drawing.Size(201, 21);
            this.cbBoardingCountry.TabIndex = 97;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(221, 7);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(29, 13);
            this.label25.TabIndex = 96;
            this.label25.Text = "Pays";
            // 
            // mtbBoardingFoundationDate
            // 
            this.mtbBoardingFoundationDate.Location = new System.Drawing.Point(325, 166);
            this.mtbBoardingFoundationDate.Mask = "00/00/0000";
            this.mtbBoardingFoundationDate.Name = "mtbBoardingFoundationDate";
            this.mtbBoardingFoundationDate.Size = new System.Drawing.Size(100, 22);
            this.mtbBoardingFoundationDate.TabIndex = 94;
            this.mtbBoardingFoundationDate.ValidatingType = typeof(System.DateTime);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(221, 191);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(77, 13);
            this.label26.TabIndex = 91;
            this.label26.Text = "Logo internat";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(14, 273);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(87, 13);
            this.label27.TabIndex = 90;
            this.label27.Text = "Slogan internat";
            // 
            // tbBoardingSlogan
            // 
            this.tbBoardingSlogan.Location = new System.Drawing.Point(17, 289);
            this.tbBoardingSlogan.Name = "tbBoardingSlogan";
            this.tbBoardingSlogan.Size = new System.Drawing.Size(201, 22);
            this.tbBoardingSlogan.TabIndex = 89;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(14, 232);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(84, 13);
            this.label28.TabIndex = 88;
            this.label28.Text = "Devise internat";
            // 
            // tbBoardingMoto
            // 
            this.tbBoardingMoto.Location = new System.Drawing.Point(17, 248);
            this.tbBoardingMoto.Name = "tbBoardingMoto";
            this.tbBoardingMoto.Size = new System.Drawing.Size(201, 22);
            this.tbBoardingMoto.TabIndex = 87;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 191);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(74, 13);
            this.label30.TabIndex = 84;
            this.label30.Text = "Type internat";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(322, 150);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(102, 13);
            this.label31.TabIndex = 83;
            this.label31.Text = "Date de fondation";
            // 
            // tbBoardingEmail
            // 
            this.tbBoardingEmail.Location = new System.Drawing.Point(224, 125);
            this.tbBoardingEmail.Name = "tbBoardingEmail";
            this.tbBoardingEmail.Size = new System.Drawing.Size(201, 22);
            this.tbBoardingEmail.TabIndex = 82;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(221, 109);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(81, 13);
            this.label32.TabIndex = 81;
            this.label32.Text = "Adresse e-mail";
            // 
            // tbBoardingPhoneNumber
            // 
            this.tbBoardingPhoneNumber.Location = new System.Drawing.Point(17, 125);
            this.tbBoardingPhoneNumber.Name = "tbBoardingPhoneNumber";
            this.tbBoardingPhoneNumber.Size = new System.Drawing.Size(201, 22);
            this.tbBoardingPhoneNumber.TabIndex = 80;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(14, 109);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(120, 13);
            this.label33.TabIndex = 79;
            this.label33.Text = "Numéro de téléphone";
            // 
            // tbAccreditationsBoarding
            // 
            this.tbAccreditationsBoarding.Location = new System.Drawing.Point(224, 64);
            this.tbAccreditationsBoarding.Multiline = true;
            this.tbAccreditationsBoarding.Name = "tbAccreditationsBoarding";
            this.tbAccreditationsBoarding.Size = new System.Drawing.Size(201, 42);
            this.tbAccreditationsBoarding.TabIndex = 78;
            // 
            // tbBoardingAddress
            // 
            this.tbBoardingAddress.Location = new System.Drawing.Point(17, 64);
            this.tbBoardingAddress.Multiline = true;
            this.tbBoardingAddress.Name = "tbBoardingAddress";
            this.tbBoardingAddress.Size = new System.Drawing.Size(201, 42);
            this.tbBoardingAddress.TabIndex = 77;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(221, 48);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(80, 13);
            this.label34.TabIndex = 76;
            this.label34.Text = "Accréditations";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(14, 48);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(113, 13);
            this.label35.TabIndex = 75;
            this.label35.Text = "Adresse de l\'internat";
            // 
            // tbBoardingName
            // 
            this.tbBoardingName.Location = new System.Drawing.Point(17, 23);
            this.tbBoardingName.Name = "tbBoardingName";
            this.tbBoardingName.Size = new System.Drawing.Size(201, 22);
            this.tbBoardingName.TabIndex = 74;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(14, 7);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(97, 13);
            this.label37.TabIndex = 72;
            this.label37.Text = "Nom de l\'internat";
            // 
            // btnValidateBoarding
            // 
            this.btnValidateBoarding.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidateBoarding.Location = new System.Drawing.Point(351, 329);
            this.btnValidateBoarding.Name = "btnValidateBoarding";
            this.btnValidateBoarding.Size = new System.Drawing.Size(85, 23);
            this.btnValidateBoarding.TabIndex = 66;
            this.btnValidateBoarding.Text = "Enregistrer";
            this.btnValidateBoarding.UseVisualStyleBackColor = true;
            this.btnValidateBoarding.Click += new System.EventHandler(this.btnValidateBoarding_Click);
            // 
            // pbBoardingLogo
            // 
            this.pbBoardingLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbBoardingLogo.Location = new System.Drawing.Point(224, 207);
            this.pbBoardingLogo.Name = "pbBoardingLogo";
            this.pbBoardingLogo.Size = new System.Drawing.Size(109, 104);
            this.pbBoardingLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbBoardingLogo.TabIndex = 92;
            this.pbBoardingLogo.TabStop = false;
            // 
            // wfOrganisation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(474, 427);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(490, 466);
            this.MinimumSize = new System.Drawing.Size(490, 466);
            this.Name = "wfOrganisation";
            this.Text = "Organisation";
            this.Load += new System.EventHandler(this.wfAppConfig_Load);
            this.tabControl.ResumeLayout(false);
            this.tpSchool.ResumeLayout(false);
            this.tpSchool.PerformLayout();
            this.tpSchoolGroup.ResumeLayout(false);
            this.tpSchoolGroup.PerformLayout();
            this.tpBoarding.ResumeLayout(false);
            this.tpBoarding.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStudentsCapacity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogoSchool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseLogoSchool)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbSchoolLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteLogoSchoolGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseLogoSchoolGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbGroupLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDeleteBoardingLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbChooseBoardingLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbBoardingLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tpSchool;
        private System.Windows.Forms.TextBox tbSchoolName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbAccreditations;
        private System.Windows.Forms.TextBox tbSchoolAddress;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbPhoneNumber;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbSlogan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbMotto;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbMapData;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pbSchoolLogo;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.MaskedTextBox mtbFoundationDate;
        private System.Windows.Forms.TabPage tpSchoolGroup;
        private System.Windows.Forms.Button btnGroupSave;
        private System.Windows.Forms.PictureBox pbGroupLogo;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbGroupSlogan;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbGroupMotto;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox tbGroupStatus;
        private System.Windows.Forms.TextBox tbGroupEmail;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox tbGroupPhoneNumber;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbGroupAccreditations;
        private System.Windows.Forms.TextBox tbGroupHeadquarter;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox tbGroupName;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.MaskedTextBox mtbGroupFoundationDate;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox tbGroupDescription;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.ComboBox cbProvince;
        private System.Windows.Forms.ComboBox cbCountry;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbSchoolStatus;
        private System.Windows.Forms.TabPage tpBoarding;
        private System.Windows.Forms.Button btnValidateBoarding;
        private System.Windows.Forms.ComboBox cbBoardingType;
        private System.Windows.Forms.ComboBox cbBoardingCountry;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.MaskedTextBox mtbBoardingFoundationDate;
        private System.Windows.Forms.PictureBox pbBoardingLogo;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox tbBoardingSlogan;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox tbBoardingMoto;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox tbBoardingEmail;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tbBoardingPhoneNumber;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tbAccreditationsBoarding;
        private System.Windows.Forms.TextBox tbBoardingAddress;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tbBoardingName;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbBoardingSchool;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.NumericUpDown nudStudentsCapacity;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox pbChooseLogoSchool;
        private System.Windows.Forms.PictureBox pbDeleteLogoSchool;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbDeleteLogoSchoolGroup;
        private System.Windows.Forms.PictureBox pbChooseLogoSchoolGroup;
        private System.Windows.Forms.PictureBox pbDeleteBoardingLogo;
        private System.Windows.Forms.PictureBox pbChooseBoardingLogo;
    }
}
