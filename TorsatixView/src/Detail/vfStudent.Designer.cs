namespace Torsatix.View.Detail
{
    partial class vfStudent
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            tabControl = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            dbBoardingActions = new ComponentFactory.Krypton.Toolkit.KryptonDropButton();
            lCode = new Guna.UI.WinForms.GunaLabel();
            gunaLabel31 = new Guna.UI.WinForms.GunaLabel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            lNbParentes = new Guna.UI.WinForms.GunaLabel();
            gunaLabel29 = new Guna.UI.WinForms.GunaLabel();
            lMontTotPaye = new Guna.UI.WinForms.GunaLabel();
            gunaLabel14 = new Guna.UI.WinForms.GunaLabel();
            gunaSeparator3 = new Guna.UI.WinForms.GunaSeparator();
            lNbPaiements = new Guna.UI.WinForms.GunaLabel();
            lNbInscriptions = new Guna.UI.WinForms.GunaLabel();
            gunaLabel12 = new Guna.UI.WinForms.GunaLabel();
            gunaLabel13 = new Guna.UI.WinForms.GunaLabel();
            lNbDerogations = new Guna.UI.WinForms.GunaLabel();
            lNbAbandons = new Guna.UI.WinForms.GunaLabel();
            gunaLabel5 = new Guna.UI.WinForms.GunaLabel();
            gunaLabel4 = new Guna.UI.WinForms.GunaLabel();
            gunaSeparator2 = new Guna.UI.WinForms.GunaSeparator();
            gunaSeparator1 = new Guna.UI.WinForms.GunaSeparator();
            lClasseCourante = new Guna.UI.WinForms.GunaLabel();
            gunaLabel6 = new Guna.UI.WinForms.GunaLabel();
            gunaSeparator4 = new Guna.UI.WinForms.GunaSeparator();
            lDateNaiss = new Guna.UI.WinForms.GunaLabel();
            gunaLabel9 = new Guna.UI.WinForms.GunaLabel();
            lMatricule = new Guna.UI.WinForms.GunaLabel();
            lGenre = new Guna.UI.WinForms.GunaLabel();
            lNomComplet = new Guna.UI.WinForms.GunaLabel();
            gunaLabel3 = new Guna.UI.WinForms.GunaLabel();
            gunaLabel2 = new Guna.UI.WinForms.GunaLabel();
            gunaLabel1 = new Guna.UI.WinForms.GunaLabel();
            gunaSeparator5 = new Guna.UI.WinForms.GunaSeparator();
            lAnneeScolaireCourante = new Guna.UI.WinForms.GunaLabel();
            gunaLabel16 = new Guna.UI.WinForms.GunaLabel();
            tpInscriptions = new System.Windows.Forms.TabPage();
            panel1 = new System.Windows.Forms.Panel();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            lvEnrollments = new CysaNo.SellaraListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            gunaVSeparator15 = new Guna.UI.WinForms.GunaVSeparator();
            pbDetailEnrollment = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            tpGuardian = new System.Windows.Forms.TabPage();
            panel2 = new System.Windows.Forms.Panel();
            siticoneVSeparator2 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbActParents = new System.Windows.Forms.PictureBox();
            pbDetailsParent = new System.Windows.Forms.PictureBox();
            pbDropParente = new System.Windows.Forms.PictureBox();
            pbEditParente = new System.Windows.Forms.PictureBox();
            pbAddParente = new System.Windows.Forms.PictureBox();
            siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbPrintParentes = new System.Windows.Forms.PictureBox();
            lvParents = new CysaNo.SellaraListView();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            tpDerogations = new System.Windows.Forms.TabPage();
            panel3 = new System.Windows.Forms.Panel();
            cbDerogEnCours = new System.Windows.Forms.CheckBox();
            siticoneVSeparator5 = new Siticone.UI.WinForms.SiticoneVSeparator();
            cbbAnnScolDerog = new System.Windows.Forms.ComboBox();
            label17 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lClsCourDerog = new System.Windows.Forms.Label();
            pbRefreshDerog = new System.Windows.Forms.PictureBox();
            pbAddDerog = new System.Windows.Forms.PictureBox();
            siticoneVSeparator4 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbDetailsDerog = new System.Windows.Forms.PictureBox();
            pbPrintDerog = new System.Windows.Forms.PictureBox();
            lvDerogations = new CysaNo.SellaraListView();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            siticoneVSeparator3 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbEditDerog = new System.Windows.Forms.PictureBox();
            tpPaiements = new System.Windows.Forms.TabPage();
            panel4 = new System.Windows.Forms.Panel();
            pbAccordDerog = new System.Windows.Forms.PictureBox();
            cbbAnneeScolairePaiement = new System.Windows.Forms.ComboBox();
            siticoneVSeparator7 = new Siticone.UI.WinForms.SiticoneVSeparator();
            tcPaiements = new System.Windows.Forms.TabControl();
            tpPayEffect = new System.Windows.Forms.TabPage();
            gunaLabel24 = new Guna.UI.WinForms.GunaLabel();
            lvPaiementsEffectues = new CysaNo.SellaraListView();
            columnHeader23 = new System.Windows.Forms.ColumnHeader();
            columnHeader24 = new System.Windows.Forms.ColumnHeader();
            columnHeader25 = new System.Windows.Forms.ColumnHeader();
            columnHeader26 = new System.Windows.Forms.ColumnHeader();
            tpFraisNonEnOrdre = new System.Windows.Forms.TabPage();
            lvFraisNonEnOrdre = new CysaNo.SellaraListView();
            columnHeader17 = new System.Windows.Forms.ColumnHeader();
            columnHeader18 = new System.Windows.Forms.ColumnHeader();
            columnHeader19 = new System.Windows.Forms.ColumnHeader();
            columnHeader20 = new System.Windows.Forms.ColumnHeader();
            cbDateButoir = new Siticone.UI.WinForms.SiticoneCheckBox();
            pbTrierPaiements = new System.Windows.Forms.PictureBox();
            lClasse = new System.Windows.Forms.Label();
            pbPrintPay = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            pbActualiserPaiements = new System.Windows.Forms.PictureBox();
            siticoneVSeparator6 = new Siticone.UI.WinForms.SiticoneVSeparator();
            tpSitGlob = new System.Windows.Forms.TabPage();
            panel5 = new System.Windows.Forms.Panel();
            pbPrintSitGlob = new System.Windows.Forms.PictureBox();
            pbActSitGlob = new System.Windows.Forms.PictureBox();
            siticoneVSeparator8 = new Siticone.UI.WinForms.SiticoneVSeparator();
            lvSitGlob = new CysaNo.SellaraListView();
            columnHeader22 = new System.Windows.Forms.ColumnHeader();
            columnHeader27 = new System.Windows.Forms.ColumnHeader();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            columnHeader28 = new System.Windows.Forms.ColumnHeader();
            columnHeader29 = new System.Windows.Forms.ColumnHeader();
            columnHeader30 = new System.Windows.Forms.ColumnHeader();
            tpResultat = new System.Windows.Forms.TabPage();
            panel6 = new System.Windows.Forms.Panel();
            dgvObtainedPoints = new System.Windows.Forms.DataGridView();
            EvaluationPeriod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Column2 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            Column3 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            Column1 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            Column5 = new CysaNo.SellaraKryptonDataGridViewNumericUpDownColumn();
            Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            lClasseResultat = new System.Windows.Forms.Label();
            label8 = new System.Windows.Forms.Label();
            cbbAnnScolResultat = new System.Windows.Forms.ComboBox();
            label7 = new System.Windows.Forms.Label();
            pbPrintResultEleve = new System.Windows.Forms.PictureBox();
            pbRefreshResult = new System.Windows.Forms.PictureBox();
            tpDiscipline = new System.Windows.Forms.TabPage();
            panel7 = new System.Windows.Forms.Panel();
            siticoneVSeparator14 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbDetailDiscipline = new System.Windows.Forms.PictureBox();
            pbPrintDiscipline = new System.Windows.Forms.PictureBox();
            pbRefreshDiscipline = new System.Windows.Forms.PictureBox();
            tcDiscipline = new System.Windows.Forms.TabControl();
            tpPresence = new System.Windows.Forms.TabPage();
            gunaLabel21 = new Guna.UI.WinForms.GunaLabel();
            siticoneVSeparator9 = new Siticone.UI.WinForms.SiticoneVSeparator();
            mtbPointingDate = new System.Windows.Forms.MaskedTextBox();
            lvPresences = new CysaNo.SellaraListView();
            columnHeader33 = new System.Windows.Forms.ColumnHeader();
            columnHeader34 = new System.Windows.Forms.ColumnHeader();
            columnHeader35 = new System.Windows.Forms.ColumnHeader();
            columnHeader36 = new System.Windows.Forms.ColumnHeader();
            cbAttendances = new System.Windows.Forms.ComboBox();
            cbbPointingType = new System.Windows.Forms.ComboBox();
            label11 = new System.Windows.Forms.Label();
            label10 = new System.Windows.Forms.Label();
            tpOffense = new System.Windows.Forms.TabPage();
            lvInfractions = new CysaNo.SellaraListView();
            columnHeader37 = new System.Windows.Forms.ColumnHeader();
            columnHeader38 = new System.Windows.Forms.ColumnHeader();
            columnHeader39 = new System.Windows.Forms.ColumnHeader();
            tpSanction = new System.Windows.Forms.TabPage();
            lvSanctions = new CysaNo.SellaraListView();
            columnHeader40 = new System.Windows.Forms.ColumnHeader();
            columnHeader46 = new System.Windows.Forms.ColumnHeader();
            columnHeader47 = new System.Windows.Forms.ColumnHeader();
            cbbAnnScolDiscipline = new System.Windows.Forms.ComboBox();
            label9 = new System.Windows.Forms.Label();
            tpTransport = new System.Windows.Forms.TabPage();
            panel8 = new System.Windows.Forms.Panel();
            siticoneVSeparator11 = new Siticone.UI.WinForms.SiticoneVSeparator();
            siticoneVSeparator10 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbPrintSubscriptions = new System.Windows.Forms.PictureBox();
            pbDeleteSubscription = new System.Windows.Forms.PictureBox();
            pbEditSubscription = new System.Windows.Forms.PictureBox();
            pbAddSubscription = new System.Windows.Forms.PictureBox();
            pbRefreshSubscriptions = new System.Windows.Forms.PictureBox();
            pbDetailsSubscription = new System.Windows.Forms.PictureBox();
            lvSubscriptions = new CysaNo.SellaraListView();
            columnHeader51 = new System.Windows.Forms.ColumnHeader();
            columnHeader52 = new System.Windows.Forms.ColumnHeader();
            columnHeader53 = new System.Windows.Forms.ColumnHeader();
            columnHeader44 = new System.Windows.Forms.ColumnHeader();
            columnHeader14 = new System.Windows.Forms.ColumnHeader();
            columnHeader15 = new System.Windows.Forms.ColumnHeader();
            columnHeader16 = new System.Windows.Forms.ColumnHeader();
            columnHeader21 = new System.Windows.Forms.ColumnHeader();
            tpBibliotheque = new System.Windows.Forms.TabPage();
            panel9 = new System.Windows.Forms.Panel();
            cbNotReturned = new System.Windows.Forms.CheckBox();
            pbRefreshIssues = new System.Windows.Forms.PictureBox();
            siticoneVSeparator13 = new Siticone.UI.WinForms.SiticoneVSeparator();
            siticoneVSeparator12 = new Siticone.UI.WinForms.SiticoneVSeparator();
            pbDelete = new System.Windows.Forms.PictureBox();
            pbAdd = new System.Windows.Forms.PictureBox();
            pbUpdate = new System.Windows.Forms.PictureBox();
            pbDetails = new System.Windows.Forms.PictureBox();
            label12 = new System.Windows.Forms.Label();
            mtbStartDate = new System.Windows.Forms.MaskedTextBox();
            mtbEndDate = new System.Windows.Forms.MaskedTextBox();
            lvIssueBooks = new CysaNo.SellaraListView();
            columnHeader48 = new System.Windows.Forms.ColumnHeader();
            columnHeader49 = new System.Windows.Forms.ColumnHeader();
            columnHeader50 = new System.Windows.Forms.ColumnHeader();
            columnHeader54 = new System.Windows.Forms.ColumnHeader();
            columnHeader55 = new System.Windows.Forms.ColumnHeader();
            columnHeader56 = new System.Windows.Forms.ColumnHeader();
            siticoneToolTip = new Siticone.UI.WinForms.SiticoneToolTip();
            label2 = new System.Windows.Forms.Label();
            tabControl.SuspendLayout();
            tabPage1.SuspendLayout();
            groupBox1.SuspendLayout();
            tpInscriptions.SuspendLayout();
            panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailEnrollment).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tpGuardian.SuspendLayout();
            panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbActParents).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailsParent).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDropParente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbEditParente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAddParente).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintParentes).BeginInit();
            tpDerogations.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbRefreshDerog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAddDerog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailsDerog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintDerog).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbEditDerog).BeginInit();
            tpPaiements.SuspendLayout();
            panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbAccordDerog).BeginInit();
            tcPaiements.SuspendLayout();
            tpPayEffect.SuspendLayout();
            tpFraisNonEnOrdre.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbTrierPaiements).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintPay).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbActualiserPaiements).BeginInit();
            tpSitGlob.SuspendLayout();
            panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbPrintSitGlob).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbActSitGlob).BeginInit();
            tpResultat.SuspendLayout();
            panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)dgvObtainedPoints).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintResultEleve).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRefreshResult).BeginInit();
            tpDiscipline.SuspendLayout();
            panel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbDetailDiscipline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintDiscipline).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRefreshDiscipline).BeginInit();
            tcDiscipline.SuspendLayout();
            tpPresence.SuspendLayout();
            tpOffense.SuspendLayout();
            tpSanction.SuspendLayout();
            tpTransport.SuspendLayout();
            panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbPrintSubscriptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDeleteSubscription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbEditSubscription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAddSubscription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbRefreshSubscriptions).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailsSubscription).BeginInit();
            tpBibliotheque.SuspendLayout();
            panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pbRefreshIssues).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDelete).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbAdd).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbUpdate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pbDetails).BeginInit();
            SuspendLayout();
            // 
            // tabControl
            // 
            tabControl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl.Controls.Add(tabPage1);
            tabControl.Controls.Add(tpInscriptions);
            tabControl.Controls.Add(tpGuardian);
            tabControl.Controls.Add(tpDerogations);
            tabControl.Controls.Add(tpPaiements);
            tabControl.Controls.Add(tpSitGlob);
            tabControl.Controls.Add(tpResultat);
            tabControl.Controls.Add(tpDiscipline);
            tabControl.Controls.Add(tpTransport);
            tabControl.Controls.Add(tpBibliotheque);
            tabControl.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            tabControl.Location = new System.Drawing.Point(12, 31);
            tabControl.Multiline = true;
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new System.Drawing.Size(690, 347);
            tabControl.TabIndex = 165;
            tabControl.SelectedIndexChanged += tabControl_SelectedIndexChanged;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(dbBoardingActions);
            tabPage1.Controls.Add(lCode);
            tabPage1.Controls.Add(gunaLabel31);
            tabPage1.Controls.Add(groupBox1);
            tabPage1.Controls.Add(gunaSeparator2);
            tabPage1.Controls.Add(gunaSeparator1);
            tabPage1.Controls.Add(lClasseCourante);
            tabPage1.Controls.Add(gunaLabel6);
            tabPage1.Controls.Add(gunaSeparator4);
            tabPage1.Controls.Add(lDateNaiss);
            tabPage1.Controls.Add(gunaLabel9);
            tabPage1.Controls.Add(lMatricule);
            tabPage1.Controls.Add(lGenre);
            tabPage1.Controls.Add(lNomComplet);
            tabPage1.Controls.Add(gunaLabel3);
            tabPage1.Controls.Add(gunaLabel2);
            tabPage1.Controls.Add(gunaLabel1);
            tabPage1.Controls.Add(gunaSeparator5);
            tabPage1.Controls.Add(lAnneeScolaireCourante);
            tabPage1.Controls.Add(gunaLabel16);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new System.Windows.Forms.Padding(3);
            tabPage1.Size = new System.Drawing.Size(682, 321);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "A propos";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // dbBoardingActions
            // 
            dbBoardingActions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            dbBoardingActions.Location = new System.Drawing.Point(593, 290);
            dbBoardingActions.Name = "dbBoardingActions";
            dbBoardingActions.Size = new System.Drawing.Size(83, 25);
            dbBoardingActions.TabIndex = 180;
            dbBoardingActions.Values.Text = "Internat";
            // 
            // lCode
            // 
            lCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lCode.AutoSize = true;
            lCode.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lCode.Location = new System.Drawing.Point(275, 5);
            lCode.Name = "lCode";
            lCode.Size = new System.Drawing.Size(11, 13);
            lCode.TabIndex = 179;
            lCode.Text = "-";
            // 
            // gunaLabel31
            // 
            gunaLabel31.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaLabel31.AutoSize = true;
            gunaLabel31.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel31.Location = new System.Drawing.Point(152, 5);
            gunaLabel31.Name = "gunaLabel31";
            gunaLabel31.Size = new System.Drawing.Size(34, 13);
            gunaLabel31.TabIndex = 178;
            gunaLabel31.Text = "Code";
            // 
            // groupBox1
            // 
            groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            groupBox1.Controls.Add(lNbParentes);
            groupBox1.Controls.Add(gunaLabel29);
            groupBox1.Controls.Add(lMontTotPaye);
            groupBox1.Controls.Add(gunaLabel14);
            groupBox1.Controls.Add(gunaSeparator3);
            groupBox1.Controls.Add(lNbPaiements);
            groupBox1.Controls.Add(lNbInscriptions);
            groupBox1.Controls.Add(gunaLabel12);
            groupBox1.Controls.Add(gunaLabel13);
            groupBox1.Controls.Add(lNbDerogations);
            groupBox1.Controls.Add(lNbAbandons);
            groupBox1.Controls.Add(gunaLabel5);
            groupBox1.Controls.Add(gunaLabel4);
            groupBox1.Location = new System.Drawing.Point(155, 144);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(375, 134);
            groupBox1.TabIndex = 177;
            groupBox1.TabStop = false;
            groupBox1.Text = "Plus d'informations";
            // 
            // lNbParentes
            // 
            lNbParentes.AutoSize = true;
            lNbParentes.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lNbParentes.Location = new System.Drawing.Point(120, 79);
            lNbParentes.Name = "lNbParentes";
            lNbParentes.Size = new System.Drawing.Size(11, 13);
            lNbParentes.TabIndex = 167;
            lNbParentes.Text = "-";
            // 
            // gunaLabel29
            // 
            gunaLabel29.AutoSize = true;
            gunaLabel29.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel29.Location = new System.Drawing.Point(6, 79);
            gunaLabel29.Name = "gunaLabel29";
            gunaLabel29.Size = new System.Drawing.Size(65, 13);
            gunaLabel29.TabIndex = 166;
            gunaLabel29.Text = "Nb. tuteurs";
            // 
            // lMontTotPaye
            // 
            lMontTotPaye.AutoSize = true;
            lMontTotPaye.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lMontTotPaye.Location = new System.Drawing.Point(120, 110);
            lMontTotPaye.Name = "lMontTotPaye";
            lMontTotPaye.Size = new System.Drawing.Size(11, 13);
            lMontTotPaye.TabIndex = 165;
            lMontTotPaye.Text = "-";
            // 
            // gunaLabel14
            // 
            gunaLabel14.AutoSize = true;
            gunaLabel14.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel14.Location = new System.Drawing.Point(6, 110);
            gunaLabel14.Name = "gunaLabel14";
            gunaLabel14.Size = new System.Drawing.Size(106, 13);
            gunaLabel14.TabIndex = 164;
            gunaLabel14.Text = "Montant total payé";
            // 
            // gunaSeparator3
            // 
            gunaSeparator3.LineColor = System.Drawing.Color.Silver;
            gunaSeparator3.Location = new System.Drawing.Point(9, 97);
            gunaSeparator3.Name = "gunaSeparator3";
            gunaSeparator3.Size = new System.Drawing.Size(358, 10);
            gunaSeparator3.TabIndex = 163;
            // 
            // lNbPaiements
            // 
            lNbPaiements.AutoSize = true;
            lNbPaiements.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lNbPaiements.Location = new System.Drawing.Point(120, 34);
            lNbPaiements.Name = "lNbPaiements";
            lNbPaiements.Size = new System.Drawing.Size(11, 13);
            lNbPaiements.TabIndex = 162;
            lNbPaiements.Text = "-";
            // 
            // lNbInscriptions
            // 
            lNbInscriptions.AutoSize = true;
            lNbInscriptions.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lNbInscriptions.Location = new System.Drawing.Point(120, 19);
            lNbInscriptions.Name = "lNbInscriptions";
            lNbInscriptions.Size = new System.Drawing.Size(11, 13);
            lNbInscriptions.TabIndex = 161;
            lNbInscriptions.Text = "-";
            // 
            // gunaLabel12
            // 
            gunaLabel12.AutoSize = true;
            gunaLabel12.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel12.Location = new System.Drawing.Point(6, 34);
            gunaLabel12.Name = "gunaLabel12";
            gunaLabel12.Size = new System.Drawing.Size(81, 13);
            gunaLabel12.TabIndex = 160;
            gunaLabel12.Text = "Nb. paiements";
            // 
            // gunaLabel13
            // 
            gunaLabel13.AutoSize = true;
            gunaLabel13.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel13.Location = new System.Drawing.Point(6, 19);
            gunaLabel13.Name = "gunaLabel13";
            gunaLabel13.Size = new System.Drawing.Size(88, 13);
            gunaLabel13.TabIndex = 159;
            gunaLabel13.Text = "Nb. inscriptions";
            // 
            // lNbDerogations
            // 
            lNbDerogations.AutoSize = true;
            lNbDerogations.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lNbDerogations.Location = new System.Drawing.Point(120, 49);
            lNbDerogations.Name = "lNbDerogations";
            lNbDerogations.Size = new System.Drawing.Size(11, 13);
            lNbDerogations.TabIndex = 158;
            lNbDerogations.Text = "-";
            // 
            // lNbAbandons
            // 
            lNbAbandons.AutoSize = true;
            lNbAbandons.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lNbAbandons.Location = new System.Drawing.Point(120, 64);
            lNbAbandons.Name = "lNbAbandons";
            lNbAbandons.Size = new System.Drawing.Size(11, 13);
            lNbAbandons.TabIndex = 157;
            lNbAbandons.Text = "-";
            // 
            // gunaLabel5
            // 
            gunaLabel5.AutoSize = true;
            gunaLabel5.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel5.Location = new System.Drawing.Point(6, 49);
            gunaLabel5.Name = "gunaLabel5";
            gunaLabel5.Size = new System.Drawing.Size(91, 13);
            gunaLabel5.TabIndex = 156;
            gunaLabel5.Text = "Nb. dérogations";
            // 
            // gunaLabel4
            // 
            gunaLabel4.AutoSize = true;
            gunaLabel4.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel4.Location = new System.Drawing.Point(6, 64);
            gunaLabel4.Name = "gunaLabel4";
            gunaLabel4.Size = new System.Drawing.Size(80, 13);
            gunaLabel4.TabIndex = 155;
            gunaLabel4.Text = "Nb. abandons";
            // 
            // gunaSeparator2
            // 
            gunaSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaSeparator2.LineColor = System.Drawing.Color.Silver;
            gunaSeparator2.Location = new System.Drawing.Point(155, 128);
            gunaSeparator2.Name = "gunaSeparator2";
            gunaSeparator2.Size = new System.Drawing.Size(375, 10);
            gunaSeparator2.TabIndex = 176;
            // 
            // gunaSeparator1
            // 
            gunaSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaSeparator1.LineColor = System.Drawing.Color.Silver;
            gunaSeparator1.Location = new System.Drawing.Point(155, 97);
            gunaSeparator1.Name = "gunaSeparator1";
            gunaSeparator1.Size = new System.Drawing.Size(375, 10);
            gunaSeparator1.TabIndex = 175;
            // 
            // lClasseCourante
            // 
            lClasseCourante.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lClasseCourante.AutoSize = true;
            lClasseCourante.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lClasseCourante.Location = new System.Drawing.Point(275, 110);
            lClasseCourante.Name = "lClasseCourante";
            lClasseCourante.Size = new System.Drawing.Size(11, 13);
            lClasseCourante.TabIndex = 174;
            lClasseCourante.Text = "-";
            // 
            // gunaLabel6
            // 
            gunaLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaLabel6.AutoSize = true;
            gunaLabel6.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel6.Location = new System.Drawing.Point(152, 110);
            gunaLabel6.Name = "gunaLabel6";
            gunaLabel6.Size = new System.Drawing.Size(88, 13);
            gunaLabel6.TabIndex = 173;
            gunaLabel6.Text = "Classe courante";
            // 
            // gunaSeparator4
            // 
            gunaSeparator4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaSeparator4.LineColor = System.Drawing.Color.Silver;
            gunaSeparator4.Location = new System.Drawing.Point(155, 66);
            gunaSeparator4.Name = "gunaSeparator4";
            gunaSeparator4.Size = new System.Drawing.Size(375, 10);
            gunaSeparator4.TabIndex = 172;
            // 
            // lDateNaiss
            // 
            lDateNaiss.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lDateNaiss.AutoSize = true;
            lDateNaiss.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lDateNaiss.Location = new System.Drawing.Point(275, 48);
            lDateNaiss.Name = "lDateNaiss";
            lDateNaiss.Size = new System.Drawing.Size(11, 13);
            lDateNaiss.TabIndex = 171;
            lDateNaiss.Text = "-";
            // 
            // gunaLabel9
            // 
            gunaLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaLabel9.AutoSize = true;
            gunaLabel9.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel9.Location = new System.Drawing.Point(152, 48);
            gunaLabel9.Name = "gunaLabel9";
            gunaLabel9.Size = new System.Drawing.Size(100, 13);
            gunaLabel9.TabIndex = 170;
            gunaLabel9.Text = "Date de naissance";
            // 
            // lMatricule
            // 
            lMatricule.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lMatricule.AutoSize = true;
            lMatricule.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lMatricule.Location = new System.Drawing.Point(275, 79);
            lMatricule.Name = "lMatricule";
            lMatricule.Size = new System.Drawing.Size(11, 13);
            lMatricule.TabIndex = 169;
            lMatricule.Text = "-";
            // 
            // lGenre
            // 
            lGenre.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lGenre.AutoSize = true;
            lGenre.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lGenre.Location = new System.Drawing.Point(275, 33);
            lGenre.Name = "lGenre";
            lGenre.Size = new System.Drawing.Size(11, 13);
            lGenre.TabIndex = 168;
            lGenre.Text = "-";
            // 
            // lNomComplet
            // 
            lNomComplet.Anchor = System.Windows.Forms.AnchorStyles.Top;
            lNomComplet.AutoSize = true;
            lNomComplet.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F);
            lNomComplet.Location = new System.Drawing.Point(275, 18);
            lNomComplet.Name = "lNomComplet";
            lNomComplet.Size = new System.Drawing.Size(11, 13);
            lNomComplet.TabIndex = 167;
            lNomComplet.Text = "-";
            // 
            // gunaLabel3
            // 
            gunaLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaLabel3.AutoSize = true;
            gunaLabel3.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel3.Location = new System.Drawing.Point(152, 79);
            gunaLabel3.Name = "gunaLabel3";
            gunaLabel3.Size = new System.Drawing.Size(55, 13);
            gunaLabel3.TabIndex = 166;
            gunaLabel3.Text = "Matricule";
            // 
            // gunaLabel2
            // 
            gunaLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaLabel2.AutoSize = true;
            gunaLabel2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel2.Location = new System.Drawing.Point(152, 33);
            gunaLabel2.Name = "gunaLabel2";
            gunaLabel2.Size = new System.Drawing.Size(38, 13);
            gunaLabel2.TabIndex = 165;
            gunaLabel2.Text = "Genre";
            // 
            // gunaLabel1
            // 
            gunaLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            gunaLabel1.AutoSize = true;
            gunaLabel1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel1.Location = new System.Drawing.Point(152, 18);
            gunaLabel1.Name = "gunaLabel1";
            gunaLabel1.Size = new System.Drawing.Size(75, 13);
            gunaLabel1.TabIndex = 164;
            gunaLabel1.Text = "Nom complet";
            // 
            // gunaSeparator5
            // 
            gunaSeparator5.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gunaSeparator5.LineColor = System.Drawing.Color.Silver;
            gunaSeparator5.Location = new System.Drawing.Point(6, 288);
            gunaSeparator5.Name = "gunaSeparator5";
            gunaSeparator5.Size = new System.Drawing.Size(159, 10);
            gunaSeparator5.TabIndex = 163;
            // 
            // lAnneeScolaireCourante
            // 
            lAnneeScolaireCourante.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lAnneeScolaireCourante.AutoSize = true;
            lAnneeScolaireCourante.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lAnneeScolaireCourante.Location = new System.Drawing.Point(99, 301);
            lAnneeScolaireCourante.Name = "lAnneeScolaireCourante";
            lAnneeScolaireCourante.Size = new System.Drawing.Size(11, 13);
            lAnneeScolaireCourante.TabIndex = 162;
            lAnneeScolaireCourante.Text = "-";
            // 
            // gunaLabel16
            // 
            gunaLabel16.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gunaLabel16.AutoSize = true;
            gunaLabel16.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel16.Location = new System.Drawing.Point(3, 301);
            gunaLabel16.Name = "gunaLabel16";
            gunaLabel16.Size = new System.Drawing.Size(88, 13);
            gunaLabel16.TabIndex = 161;
            gunaLabel16.Text = "Année scolaire :";
            // 
            // tpInscriptions
            // 
            tpInscriptions.Controls.Add(panel1);
            tpInscriptions.Location = new System.Drawing.Point(4, 22);
            tpInscriptions.Name = "tpInscriptions";
            tpInscriptions.Padding = new System.Windows.Forms.Padding(3);
            tpInscriptions.Size = new System.Drawing.Size(682, 321);
            tpInscriptions.TabIndex = 1;
            tpInscriptions.Text = "Inscription";
            tpInscriptions.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            panel1.Controls.Add(pictureBox3);
            panel1.Controls.Add(lvEnrollments);
            panel1.Controls.Add(gunaVSeparator15);
            panel1.Controls.Add(pbDetailEnrollment);
            panel1.Controls.Add(pictureBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(3, 3);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(676, 315);
            panel1.TabIndex = 181;
            // 
            // pictureBox3
            // 
            pictureBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pictureBox3.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox3.Image = Properties.Resources.refresh_30px;
            pictureBox3.Location = new System.Drawing.Point(652, 291);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(21, 21);
            pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox3.TabIndex = 179;
            pictureBox3.TabStop = false;
            siticoneToolTip.SetToolTip(pictureBox3, "Actualiser");
            pictureBox3.Click += pbActualiserInscript_Click;
            // 
            // lvEnrollments
            // 
            lvEnrollments.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvEnrollments.ColIndexStartSearch = 1;
            lvEnrollments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4 });
            lvEnrollments.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvEnrollments.FullRowSelect = true;
            lvEnrollments.HideSelection = false;
            lvEnrollments.Location = new System.Drawing.Point(3, 3);
            lvEnrollments.MultiSelect = false;
            lvEnrollments.Name = "lvEnrollments";
            lvEnrollments.Size = new System.Drawing.Size(670, 282);
            lvEnrollments.TabIndex = 169;
            lvEnrollments.UseCompatibleStateImageBehavior = false;
            lvEnrollments.View = System.Windows.Forms.View.Details;
            lvEnrollments.DoubleClick += lvInscriptions_DoubleClick;
            lvEnrollments.MouseUp += lvInscriptions_MouseUp;
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "N°";
            columnHeader1.Width = 33;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "Classe";
            columnHeader2.Width = 173;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "Année scolaire";
            columnHeader3.Width = 95;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "Date inscription";
            columnHeader4.Width = 215;
            // 
            // gunaVSeparator15
            // 
            gunaVSeparator15.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            gunaVSeparator15.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            gunaVSeparator15.LineColor = System.Drawing.Color.Silver;
            gunaVSeparator15.Location = new System.Drawing.Point(636, 291);
            gunaVSeparator15.Name = "gunaVSeparator15";
            gunaVSeparator15.Size = new System.Drawing.Size(10, 21);
            gunaVSeparator15.TabIndex = 180;
            // 
            // pbDetailEnrollment
            // 
            pbDetailEnrollment.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDetailEnrollment.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDetailEnrollment.Image = Properties.Resources.view_details_30px;
            pbDetailEnrollment.Location = new System.Drawing.Point(582, 291);
            pbDetailEnrollment.Name = "pbDetailEnrollment";
            pbDetailEnrollment.Size = new System.Drawing.Size(21, 21);
            pbDetailEnrollment.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDetailEnrollment.TabIndex = 177;
            pbDetailEnrollment.TabStop = false;
            siticoneToolTip.SetToolTip(pbDetailEnrollment, "Afficher détails");
            pbDetailEnrollment.Click += pbDetailEnrollment_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureBox1.Enabled = false;
            pictureBox1.Image = Properties.Resources.print_30px;
            pictureBox1.Location = new System.Drawing.Point(609, 291);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(21, 21);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 178;
            pictureBox1.TabStop = false;
            siticoneToolTip.SetToolTip(pictureBox1, "Imprimer");
            pictureBox1.Click += pbPrintInscriptions_Click;
            // 
            // tpGuardian
            // 
            tpGuardian.Controls.Add(panel2);
            tpGuardian.Location = new System.Drawing.Point(4, 22);
            tpGuardian.Name = "tpGuardian";
            tpGuardian.Padding = new System.Windows.Forms.Padding(3);
            tpGuardian.Size = new System.Drawing.Size(682, 321);
            tpGuardian.TabIndex = 2;
            tpGuardian.Text = "Tuteur";
            tpGuardian.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.Controls.Add(siticoneVSeparator2);
            panel2.Controls.Add(pbActParents);
            panel2.Controls.Add(pbDetailsParent);
            panel2.Controls.Add(pbDropParente);
            panel2.Controls.Add(pbEditParente);
            panel2.Controls.Add(pbAddParente);
            panel2.Controls.Add(siticoneVSeparator1);
            panel2.Controls.Add(pbPrintParentes);
            panel2.Controls.Add(lvParents);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(3, 3);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(676, 315);
            panel2.TabIndex = 185;
            // 
            // siticoneVSeparator2
            // 
            siticoneVSeparator2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator2.Location = new System.Drawing.Point(539, 291);
            siticoneVSeparator2.Name = "siticoneVSeparator2";
            siticoneVSeparator2.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator2.TabIndex = 185;
            // 
            // pbActParents
            // 
            pbActParents.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbActParents.Cursor = System.Windows.Forms.Cursors.Hand;
            pbActParents.Image = Properties.Resources.refresh_30px;
            pbActParents.Location = new System.Drawing.Point(512, 291);
            pbActParents.Name = "pbActParents";
            pbActParents.Size = new System.Drawing.Size(21, 21);
            pbActParents.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbActParents.TabIndex = 184;
            pbActParents.TabStop = false;
            siticoneToolTip.SetToolTip(pbActParents, "Actualiser");
            pbActParents.Click += pbActParents_Click;
            // 
            // pbDetailsParent
            // 
            pbDetailsParent.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDetailsParent.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDetailsParent.Image = Properties.Resources.view_details_30px;
            pbDetailsParent.Location = new System.Drawing.Point(485, 291);
            pbDetailsParent.Name = "pbDetailsParent";
            pbDetailsParent.Size = new System.Drawing.Size(21, 21);
            pbDetailsParent.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDetailsParent.TabIndex = 183;
            pbDetailsParent.TabStop = false;
            siticoneToolTip.SetToolTip(pbDetailsParent, "Afficher détails");
            pbDetailsParent.Click += pbDetailsParent_Click;
            // 
            // pbDropParente
            // 
            pbDropParente.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDropParente.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDropParente.Image = Properties.Resources.trash_30px;
            pbDropParente.Location = new System.Drawing.Point(609, 291);
            pbDropParente.Name = "pbDropParente";
            pbDropParente.Size = new System.Drawing.Size(21, 21);
            pbDropParente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDropParente.TabIndex = 182;
            pbDropParente.TabStop = false;
            siticoneToolTip.SetToolTip(pbDropParente, "Supprimer");
            pbDropParente.Click += pbDropParente_Click;
            // 
            // pbEditParente
            // 
            pbEditParente.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbEditParente.Cursor = System.Windows.Forms.Cursors.Hand;
            pbEditParente.Image = Properties.Resources.edit_property_30px;
            pbEditParente.Location = new System.Drawing.Point(582, 291);
            pbEditParente.Name = "pbEditParente";
            pbEditParente.Size = new System.Drawing.Size(21, 21);
            pbEditParente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbEditParente.TabIndex = 181;
            pbEditParente.TabStop = false;
            siticoneToolTip.SetToolTip(pbEditParente, "Modifier");
            pbEditParente.Click += pbEditParente_Click;
            // 
            // pbAddParente
            // 
            pbAddParente.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbAddParente.Cursor = System.Windows.Forms.Cursors.Hand;
            pbAddParente.Image = Properties.Resources.create_document_30px;
            pbAddParente.Location = new System.Drawing.Point(555, 291);
            pbAddParente.Name = "pbAddParente";
            pbAddParente.Size = new System.Drawing.Size(21, 21);
            pbAddParente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbAddParente.TabIndex = 180;
            pbAddParente.TabStop = false;
            siticoneToolTip.SetToolTip(pbAddParente, "Ajouter");
            pbAddParente.Click += pbAddParente_Click;
            // 
            // siticoneVSeparator1
            // 
            siticoneVSeparator1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator1.Location = new System.Drawing.Point(636, 291);
            siticoneVSeparator1.Name = "siticoneVSeparator1";
            siticoneVSeparator1.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator1.TabIndex = 179;
            // 
            // pbPrintParentes
            // 
            pbPrintParentes.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintParentes.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintParentes.Enabled = false;
            pbPrintParentes.Image = Properties.Resources.print_30px;
            pbPrintParentes.Location = new System.Drawing.Point(652, 291);
            pbPrintParentes.Name = "pbPrintParentes";
            pbPrintParentes.Size = new System.Drawing.Size(21, 21);
            pbPrintParentes.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintParentes.TabIndex = 178;
            pbPrintParentes.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintParentes, "Imprimer");
            pbPrintParentes.Click += pbPrintParentes_Click;
            // 
            // lvParents
            // 
            lvParents.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvParents.ColIndexStartSearch = 1;
            lvParents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader9, columnHeader10, columnHeader11, columnHeader12 });
            lvParents.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvParents.FullRowSelect = true;
            lvParents.HideSelection = false;
            lvParents.Location = new System.Drawing.Point(3, 3);
            lvParents.MultiSelect = false;
            lvParents.Name = "lvParents";
            lvParents.Size = new System.Drawing.Size(670, 282);
            lvParents.TabIndex = 170;
            lvParents.UseCompatibleStateImageBehavior = false;
            lvParents.View = System.Windows.Forms.View.Details;
            lvParents.DoubleClick += lvParents_DoubleClick;
            lvParents.MouseUp += lvParents_MouseUp;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "N°";
            columnHeader9.Width = 34;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "Nom complet";
            columnHeader10.Width = 193;
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "Numéro de téléphone";
            columnHeader11.Width = 138;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Relation";
            columnHeader12.Width = 143;
            // 
            // tpDerogations
            // 
            tpDerogations.Controls.Add(panel3);
            tpDerogations.Location = new System.Drawing.Point(4, 22);
            tpDerogations.Name = "tpDerogations";
            tpDerogations.Padding = new System.Windows.Forms.Padding(3);
            tpDerogations.Size = new System.Drawing.Size(682, 321);
            tpDerogations.TabIndex = 3;
            tpDerogations.Text = "Dérogation";
            tpDerogations.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            panel3.Controls.Add(cbDerogEnCours);
            panel3.Controls.Add(siticoneVSeparator5);
            panel3.Controls.Add(cbbAnnScolDerog);
            panel3.Controls.Add(label17);
            panel3.Controls.Add(label3);
            panel3.Controls.Add(lClsCourDerog);
            panel3.Controls.Add(pbRefreshDerog);
            panel3.Controls.Add(pbAddDerog);
            panel3.Controls.Add(siticoneVSeparator4);
            panel3.Controls.Add(pbDetailsDerog);
            panel3.Controls.Add(pbPrintDerog);
            panel3.Controls.Add(lvDerogations);
            panel3.Controls.Add(siticoneVSeparator3);
            panel3.Controls.Add(pbEditDerog);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(3, 3);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(676, 315);
            panel3.TabIndex = 192;
            // 
            // cbDerogEnCours
            // 
            cbDerogEnCours.AutoSize = true;
            cbDerogEnCours.Location = new System.Drawing.Point(222, 5);
            cbDerogEnCours.Name = "cbDerogEnCours";
            cbDerogEnCours.Size = new System.Drawing.Size(137, 17);
            cbDerogEnCours.TabIndex = 192;
            cbDerogEnCours.Text = "Uniquement en cours";
            cbDerogEnCours.UseVisualStyleBackColor = true;
            cbDerogEnCours.CheckedChanged += cbDerogEnCours_CheckedChanged;
            // 
            // siticoneVSeparator5
            // 
            siticoneVSeparator5.Location = new System.Drawing.Point(206, 3);
            siticoneVSeparator5.Name = "siticoneVSeparator5";
            siticoneVSeparator5.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator5.TabIndex = 191;
            // 
            // cbbAnnScolDerog
            // 
            cbbAnnScolDerog.FormattingEnabled = true;
            cbbAnnScolDerog.Location = new System.Drawing.Point(88, 3);
            cbbAnnScolDerog.Name = "cbbAnnScolDerog";
            cbbAnnScolDerog.Size = new System.Drawing.Size(112, 21);
            cbbAnnScolDerog.TabIndex = 190;
            cbbAnnScolDerog.SelectedIndexChanged += cbbAnnScolDerog_SelectedIndexChanged;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(0, 6);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(82, 13);
            label17.TabIndex = 189;
            label17.Text = "Année scolaire";
            // 
            // label3
            // 
            label3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            label3.Location = new System.Drawing.Point(0, 286);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(81, 13);
            label3.TabIndex = 188;
            label3.Text = "Classe courante";
            // 
            // lClsCourDerog
            // 
            lClsCourDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lClsCourDerog.AutoSize = true;
            lClsCourDerog.Font = new System.Drawing.Font("Segoe UI Semibold", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point);
            lClsCourDerog.Location = new System.Drawing.Point(0, 299);
            lClsCourDerog.Name = "lClsCourDerog";
            lClsCourDerog.Size = new System.Drawing.Size(11, 13);
            lClsCourDerog.TabIndex = 187;
            lClsCourDerog.Text = "-";
            // 
            // pbRefreshDerog
            // 
            pbRefreshDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbRefreshDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRefreshDerog.Image = Properties.Resources.refresh_30px;
            pbRefreshDerog.Location = new System.Drawing.Point(512, 291);
            pbRefreshDerog.Name = "pbRefreshDerog";
            pbRefreshDerog.Size = new System.Drawing.Size(21, 21);
            pbRefreshDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbRefreshDerog.TabIndex = 186;
            pbRefreshDerog.TabStop = false;
            siticoneToolTip.SetToolTip(pbRefreshDerog, "Actualiser");
            pbRefreshDerog.Click += pbRefreshDerog_Click;
            // 
            // pbAddDerog
            // 
            pbAddDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbAddDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            pbAddDerog.Image = Properties.Resources.create_document_30px;
            pbAddDerog.Location = new System.Drawing.Point(539, 291);
            pbAddDerog.Name = "pbAddDerog";
            pbAddDerog.Size = new System.Drawing.Size(21, 21);
            pbAddDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbAddDerog.TabIndex = 185;
            pbAddDerog.TabStop = false;
            siticoneToolTip.SetToolTip(pbAddDerog, "Ajouter");
            pbAddDerog.Click += pbAddDerog_Click;
            // 
            // siticoneVSeparator4
            // 
            siticoneVSeparator4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator4.FillThickness = 2;
            siticoneVSeparator4.Location = new System.Drawing.Point(566, 291);
            siticoneVSeparator4.Name = "siticoneVSeparator4";
            siticoneVSeparator4.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator4.TabIndex = 184;
            // 
            // pbDetailsDerog
            // 
            pbDetailsDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDetailsDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDetailsDerog.Image = Properties.Resources.view_details_30px;
            pbDetailsDerog.Location = new System.Drawing.Point(582, 291);
            pbDetailsDerog.Name = "pbDetailsDerog";
            pbDetailsDerog.Size = new System.Drawing.Size(21, 21);
            pbDetailsDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDetailsDerog.TabIndex = 183;
            pbDetailsDerog.TabStop = false;
            siticoneToolTip.SetToolTip(pbDetailsDerog, "Afficher détails");
            pbDetailsDerog.Click += pbDetailsDerog_Click;
            // 
            // pbPrintDerog
            // 
            pbPrintDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintDerog.Image = Properties.Resources.print_30px;
            pbPrintDerog.Location = new System.Drawing.Point(609, 291);
            pbPrintDerog.Name = "pbPrintDerog";
            pbPrintDerog.Size = new System.Drawing.Size(21, 21);
            pbPrintDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintDerog.TabIndex = 182;
            pbPrintDerog.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintDerog, "Imprimer");
            pbPrintDerog.Click += pbPrintDerog_Click;
            // 
            // lvDerogations
            // 
            lvDerogations.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvDerogations.ColIndexStartSearch = 1;
            lvDerogations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader5, columnHeader6, columnHeader7, columnHeader8 });
            lvDerogations.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvDerogations.FullRowSelect = true;
            lvDerogations.HideSelection = false;
            lvDerogations.Location = new System.Drawing.Point(3, 30);
            lvDerogations.MultiSelect = false;
            lvDerogations.Name = "lvDerogations";
            lvDerogations.Size = new System.Drawing.Size(670, 255);
            lvDerogations.TabIndex = 171;
            lvDerogations.UseCompatibleStateImageBehavior = false;
            lvDerogations.View = System.Windows.Forms.View.Details;
            lvDerogations.DoubleClick += lvDerogations_DoubleClick;
            lvDerogations.MouseUp += lvDerogations_MouseUp;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "N°";
            columnHeader5.Width = 34;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "Nom complet";
            columnHeader6.Width = 193;
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "Numéro de téléphone";
            columnHeader7.Width = 138;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "Parenté";
            columnHeader8.Width = 143;
            // 
            // siticoneVSeparator3
            // 
            siticoneVSeparator3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator3.Location = new System.Drawing.Point(636, 291);
            siticoneVSeparator3.Name = "siticoneVSeparator3";
            siticoneVSeparator3.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator3.TabIndex = 181;
            // 
            // pbEditDerog
            // 
            pbEditDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbEditDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            pbEditDerog.Image = Properties.Resources.edit_property_30px;
            pbEditDerog.Location = new System.Drawing.Point(652, 291);
            pbEditDerog.Name = "pbEditDerog";
            pbEditDerog.Size = new System.Drawing.Size(21, 21);
            pbEditDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbEditDerog.TabIndex = 180;
            pbEditDerog.TabStop = false;
            siticoneToolTip.SetToolTip(pbEditDerog, "Modifier");
            pbEditDerog.Click += pbEditDerog_Click;
            // 
            // tpPaiements
            // 
            tpPaiements.Controls.Add(panel4);
            tpPaiements.Location = new System.Drawing.Point(4, 22);
            tpPaiements.Name = "tpPaiements";
            tpPaiements.Padding = new System.Windows.Forms.Padding(3);
            tpPaiements.Size = new System.Drawing.Size(682, 321);
            tpPaiements.TabIndex = 4;
            tpPaiements.Text = "Paiement";
            tpPaiements.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            panel4.Controls.Add(pbAccordDerog);
            panel4.Controls.Add(cbbAnneeScolairePaiement);
            panel4.Controls.Add(siticoneVSeparator7);
            panel4.Controls.Add(tcPaiements);
            panel4.Controls.Add(pbTrierPaiements);
            panel4.Controls.Add(lClasse);
            panel4.Controls.Add(pbPrintPay);
            panel4.Controls.Add(label1);
            panel4.Controls.Add(pbActualiserPaiements);
            panel4.Controls.Add(siticoneVSeparator6);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(3, 3);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(676, 315);
            panel4.TabIndex = 197;
            // 
            // pbAccordDerog
            // 
            pbAccordDerog.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbAccordDerog.Cursor = System.Windows.Forms.Cursors.Hand;
            pbAccordDerog.Image = Properties.Resources.recurring_appointment_exception_30px;
            pbAccordDerog.Location = new System.Drawing.Point(555, 291);
            pbAccordDerog.Name = "pbAccordDerog";
            pbAccordDerog.Size = new System.Drawing.Size(21, 21);
            pbAccordDerog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbAccordDerog.TabIndex = 202;
            pbAccordDerog.TabStop = false;
            siticoneToolTip.SetToolTip(pbAccordDerog, "Dérogation");
            pbAccordDerog.Click += pbAccordDerog_Click;
            // 
            // cbbAnneeScolairePaiement
            // 
            cbbAnneeScolairePaiement.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbbAnneeScolairePaiement.FormattingEnabled = true;
            cbbAnneeScolairePaiement.Location = new System.Drawing.Point(91, 291);
            cbbAnneeScolairePaiement.Name = "cbbAnneeScolairePaiement";
            cbbAnneeScolairePaiement.Size = new System.Drawing.Size(112, 21);
            cbbAnneeScolairePaiement.TabIndex = 194;
            cbbAnneeScolairePaiement.SelectedIndexChanged += cbbAnneeScolairePaiement_SelectedIndexChanged;
            // 
            // siticoneVSeparator7
            // 
            siticoneVSeparator7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator7.Location = new System.Drawing.Point(582, 291);
            siticoneVSeparator7.Name = "siticoneVSeparator7";
            siticoneVSeparator7.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator7.TabIndex = 201;
            // 
            // tcPaiements
            // 
            tcPaiements.Alignment = System.Windows.Forms.TabAlignment.Left;
            tcPaiements.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tcPaiements.Controls.Add(tpPayEffect);
            tcPaiements.Controls.Add(tpFraisNonEnOrdre);
            tcPaiements.Location = new System.Drawing.Point(3, 3);
            tcPaiements.Multiline = true;
            tcPaiements.Name = "tcPaiements";
            tcPaiements.SelectedIndex = 0;
            tcPaiements.Size = new System.Drawing.Size(670, 282);
            tcPaiements.TabIndex = 192;
            tcPaiements.SelectedIndexChanged += tcPaiements_SelectedIndexChanged;
            // 
            // tpPayEffect
            // 
            tpPayEffect.Controls.Add(gunaLabel24);
            tpPayEffect.Controls.Add(lvPaiementsEffectues);
            tpPayEffect.Location = new System.Drawing.Point(25, 4);
            tpPayEffect.Name = "tpPayEffect";
            tpPayEffect.Padding = new System.Windows.Forms.Padding(3);
            tpPayEffect.Size = new System.Drawing.Size(641, 274);
            tpPayEffect.TabIndex = 1;
            tpPayEffect.Text = "Tous les paiements";
            tpPayEffect.UseVisualStyleBackColor = true;
            // 
            // gunaLabel24
            // 
            gunaLabel24.AutoSize = true;
            gunaLabel24.Font = new System.Drawing.Font("Segoe UI Semibold", 10F);
            gunaLabel24.Location = new System.Drawing.Point(2, 3);
            gunaLabel24.Name = "gunaLabel24";
            gunaLabel24.Size = new System.Drawing.Size(0, 19);
            gunaLabel24.TabIndex = 174;
            // 
            // lvPaiementsEffectues
            // 
            lvPaiementsEffectues.ColIndexStartSearch = 1;
            lvPaiementsEffectues.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader23, columnHeader24, columnHeader25, columnHeader26 });
            lvPaiementsEffectues.Dock = System.Windows.Forms.DockStyle.Fill;
            lvPaiementsEffectues.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvPaiementsEffectues.FullRowSelect = true;
            lvPaiementsEffectues.HideSelection = false;
            lvPaiementsEffectues.Location = new System.Drawing.Point(3, 3);
            lvPaiementsEffectues.MultiSelect = false;
            lvPaiementsEffectues.Name = "lvPaiementsEffectues";
            lvPaiementsEffectues.Size = new System.Drawing.Size(635, 268);
            lvPaiementsEffectues.TabIndex = 173;
            lvPaiementsEffectues.UseCompatibleStateImageBehavior = false;
            lvPaiementsEffectues.View = System.Windows.Forms.View.Details;
            lvPaiementsEffectues.DoubleClick += lvPaiementsEffectues_DoubleClick;
            lvPaiementsEffectues.MouseUp += lvPaiementsEffectues_MouseUp;
            // 
            // columnHeader23
            // 
            columnHeader23.Text = "N°";
            columnHeader23.Width = 38;
            // 
            // columnHeader24
            // 
            columnHeader24.Text = "Frais";
            columnHeader24.Width = 332;
            // 
            // columnHeader25
            // 
            columnHeader25.Text = "Montant";
            columnHeader25.Width = 113;
            // 
            // columnHeader26
            // 
            columnHeader26.Text = "Date paiement";
            columnHeader26.Width = 113;
            // 
            // tpFraisNonEnOrdre
            // 
            tpFraisNonEnOrdre.Controls.Add(lvFraisNonEnOrdre);
            tpFraisNonEnOrdre.Controls.Add(cbDateButoir);
            tpFraisNonEnOrdre.Location = new System.Drawing.Point(25, 4);
            tpFraisNonEnOrdre.Name = "tpFraisNonEnOrdre";
            tpFraisNonEnOrdre.Padding = new System.Windows.Forms.Padding(3);
            tpFraisNonEnOrdre.Size = new System.Drawing.Size(641, 274);
            tpFraisNonEnOrdre.TabIndex = 0;
            tpFraisNonEnOrdre.Text = "Frais non en ordre";
            tpFraisNonEnOrdre.UseVisualStyleBackColor = true;
            // 
            // lvFraisNonEnOrdre
            // 
            lvFraisNonEnOrdre.ColIndexStartSearch = 1;
            lvFraisNonEnOrdre.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader17, columnHeader18, columnHeader19, columnHeader20 });
            lvFraisNonEnOrdre.Dock = System.Windows.Forms.DockStyle.Fill;
            lvFraisNonEnOrdre.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvFraisNonEnOrdre.FullRowSelect = true;
            lvFraisNonEnOrdre.HideSelection = false;
            lvFraisNonEnOrdre.Location = new System.Drawing.Point(3, 3);
            lvFraisNonEnOrdre.MultiSelect = false;
            lvFraisNonEnOrdre.Name = "lvFraisNonEnOrdre";
            lvFraisNonEnOrdre.Size = new System.Drawing.Size(635, 251);
            lvFraisNonEnOrdre.TabIndex = 172;
            lvFraisNonEnOrdre.UseCompatibleStateImageBehavior = false;
            lvFraisNonEnOrdre.View = System.Windows.Forms.View.Details;
            lvFraisNonEnOrdre.DoubleClick += lvFraisNonEnOrdre_DoubleClick;
            lvFraisNonEnOrdre.MouseUp += lvFraisNonEnOrdre_MouseUp;
            // 
            // columnHeader17
            // 
            columnHeader17.Text = "N°";
            columnHeader17.Width = 34;
            // 
            // columnHeader18
            // 
            columnHeader18.Text = "Frais";
            columnHeader18.Width = 211;
            // 
            // columnHeader19
            // 
            columnHeader19.Text = "Montant";
            columnHeader19.Width = 91;
            // 
            // columnHeader20
            // 
            columnHeader20.Text = "Date butoir";
            columnHeader20.Width = 123;
            // 
            // cbDateButoir
            // 
            cbDateButoir.AutoSize = true;
            cbDateButoir.CheckedState.BorderColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbDateButoir.CheckedState.BorderRadius = 2;
            cbDateButoir.CheckedState.BorderThickness = 0;
            cbDateButoir.CheckedState.FillColor = System.Drawing.Color.FromArgb(94, 148, 255);
            cbDateButoir.Dock = System.Windows.Forms.DockStyle.Bottom;
            cbDateButoir.Location = new System.Drawing.Point(3, 254);
            cbDateButoir.Name = "cbDateButoir";
            cbDateButoir.Size = new System.Drawing.Size(635, 17);
            cbDateButoir.TabIndex = 0;
            cbDateButoir.Text = "Ne pas considérer la date butoir";
            cbDateButoir.UncheckedState.BorderColor = System.Drawing.Color.FromArgb(125, 137, 149);
            cbDateButoir.UncheckedState.BorderRadius = 2;
            cbDateButoir.UncheckedState.BorderThickness = 0;
            cbDateButoir.UncheckedState.FillColor = System.Drawing.Color.FromArgb(125, 137, 149);
            cbDateButoir.UseVisualStyleBackColor = true;
            cbDateButoir.CheckedChanged += cbDateButoir_CheckedChanged;
            // 
            // pbTrierPaiements
            // 
            pbTrierPaiements.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbTrierPaiements.Cursor = System.Windows.Forms.Cursors.Hand;
            pbTrierPaiements.Image = Properties.Resources.descending_sorting_30px;
            pbTrierPaiements.Location = new System.Drawing.Point(625, 291);
            pbTrierPaiements.Name = "pbTrierPaiements";
            pbTrierPaiements.Size = new System.Drawing.Size(21, 21);
            pbTrierPaiements.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbTrierPaiements.TabIndex = 200;
            pbTrierPaiements.TabStop = false;
            siticoneToolTip.SetToolTip(pbTrierPaiements, "Trier");
            pbTrierPaiements.Click += pbTrierPaiements_Click;
            // 
            // lClasse
            // 
            lClasse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lClasse.AutoSize = true;
            lClasse.Location = new System.Drawing.Point(225, 294);
            lClasse.Name = "lClasse";
            lClasse.Size = new System.Drawing.Size(11, 13);
            lClasse.TabIndex = 196;
            lClasse.Text = "-";
            // 
            // pbPrintPay
            // 
            pbPrintPay.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintPay.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintPay.Enabled = false;
            pbPrintPay.Image = Properties.Resources.print_30px;
            pbPrintPay.Location = new System.Drawing.Point(598, 291);
            pbPrintPay.Name = "pbPrintPay";
            pbPrintPay.Size = new System.Drawing.Size(21, 21);
            pbPrintPay.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintPay.TabIndex = 199;
            pbPrintPay.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintPay, "Imprimer");
            pbPrintPay.Click += pbPrintPay_Click;
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(3, 294);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(82, 13);
            label1.TabIndex = 193;
            label1.Text = "Année scolaire";
            // 
            // pbActualiserPaiements
            // 
            pbActualiserPaiements.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbActualiserPaiements.Cursor = System.Windows.Forms.Cursors.Hand;
            pbActualiserPaiements.Image = Properties.Resources.refresh_30px;
            pbActualiserPaiements.Location = new System.Drawing.Point(652, 291);
            pbActualiserPaiements.Name = "pbActualiserPaiements";
            pbActualiserPaiements.Size = new System.Drawing.Size(21, 21);
            pbActualiserPaiements.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbActualiserPaiements.TabIndex = 198;
            pbActualiserPaiements.TabStop = false;
            siticoneToolTip.SetToolTip(pbActualiserPaiements, "Actualiser");
            pbActualiserPaiements.Click += pbActualiserPaiements_Click;
            // 
            // siticoneVSeparator6
            // 
            siticoneVSeparator6.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            siticoneVSeparator6.Location = new System.Drawing.Point(209, 291);
            siticoneVSeparator6.Name = "siticoneVSeparator6";
            siticoneVSeparator6.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator6.TabIndex = 195;
            // 
            // tpSitGlob
            // 
            tpSitGlob.Controls.Add(panel5);
            tpSitGlob.Location = new System.Drawing.Point(4, 22);
            tpSitGlob.Name = "tpSitGlob";
            tpSitGlob.Padding = new System.Windows.Forms.Padding(3);
            tpSitGlob.Size = new System.Drawing.Size(682, 321);
            tpSitGlob.TabIndex = 5;
            tpSitGlob.Text = "Situation globale";
            tpSitGlob.UseVisualStyleBackColor = true;
            // 
            // panel5
            // 
            panel5.Controls.Add(pbPrintSitGlob);
            panel5.Controls.Add(pbActSitGlob);
            panel5.Controls.Add(siticoneVSeparator8);
            panel5.Controls.Add(lvSitGlob);
            panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            panel5.Location = new System.Drawing.Point(3, 3);
            panel5.Name = "panel5";
            panel5.Size = new System.Drawing.Size(676, 315);
            panel5.TabIndex = 196;
            // 
            // pbPrintSitGlob
            // 
            pbPrintSitGlob.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintSitGlob.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintSitGlob.Enabled = false;
            pbPrintSitGlob.Image = Properties.Resources.print_30px;
            pbPrintSitGlob.Location = new System.Drawing.Point(609, 291);
            pbPrintSitGlob.Name = "pbPrintSitGlob";
            pbPrintSitGlob.Size = new System.Drawing.Size(21, 21);
            pbPrintSitGlob.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintSitGlob.TabIndex = 205;
            pbPrintSitGlob.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintSitGlob, "Imprimer");
            pbPrintSitGlob.Click += pbPrintSitGlob_Click;
            // 
            // pbActSitGlob
            // 
            pbActSitGlob.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbActSitGlob.Cursor = System.Windows.Forms.Cursors.Hand;
            pbActSitGlob.Image = Properties.Resources.refresh_30px;
            pbActSitGlob.Location = new System.Drawing.Point(652, 291);
            pbActSitGlob.Name = "pbActSitGlob";
            pbActSitGlob.Size = new System.Drawing.Size(21, 21);
            pbActSitGlob.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbActSitGlob.TabIndex = 204;
            pbActSitGlob.TabStop = false;
            siticoneToolTip.SetToolTip(pbActSitGlob, "Actualiser");
            pbActSitGlob.Click += pbActSitGlob_Click;
            // 
            // siticoneVSeparator8
            // 
            siticoneVSeparator8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator8.Location = new System.Drawing.Point(636, 291);
            siticoneVSeparator8.Name = "siticoneVSeparator8";
            siticoneVSeparator8.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator8.TabIndex = 203;
            // 
            // lvSitGlob
            // 
            lvSitGlob.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvSitGlob.ColIndexStartSearch = 1;
            lvSitGlob.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader22, columnHeader27, columnHeader13, columnHeader28, columnHeader29, columnHeader30 });
            lvSitGlob.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvSitGlob.FullRowSelect = true;
            lvSitGlob.HideSelection = false;
            lvSitGlob.Location = new System.Drawing.Point(3, 3);
            lvSitGlob.MultiSelect = false;
            lvSitGlob.Name = "lvSitGlob";
            lvSitGlob.Size = new System.Drawing.Size(670, 282);
            lvSitGlob.TabIndex = 174;
            lvSitGlob.UseCompatibleStateImageBehavior = false;
            lvSitGlob.View = System.Windows.Forms.View.Details;
            lvSitGlob.MouseUp += lvSitGlob_MouseUp;
            // 
            // columnHeader22
            // 
            columnHeader22.Text = "N°";
            columnHeader22.Width = 33;
            // 
            // columnHeader27
            // 
            columnHeader27.Text = "Classe";
            columnHeader27.Width = 213;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "Année scolaire";
            columnHeader13.Width = 98;
            // 
            // columnHeader28
            // 
            columnHeader28.Text = "Montant dû";
            columnHeader28.Width = 99;
            // 
            // columnHeader29
            // 
            columnHeader29.Text = "Montant payé";
            columnHeader29.Width = 106;
            // 
            // columnHeader30
            // 
            columnHeader30.Text = "Montant restant";
            columnHeader30.Width = 115;
            // 
            // tpResultat
            // 
            tpResultat.Controls.Add(panel6);
            tpResultat.Location = new System.Drawing.Point(4, 22);
            tpResultat.Name = "tpResultat";
            tpResultat.Padding = new System.Windows.Forms.Padding(3);
            tpResultat.Size = new System.Drawing.Size(682, 321);
            tpResultat.TabIndex = 7;
            tpResultat.Text = "Résultat";
            tpResultat.UseVisualStyleBackColor = true;
            // 
            // panel6
            // 
            panel6.Controls.Add(dgvObtainedPoints);
            panel6.Controls.Add(lClasseResultat);
            panel6.Controls.Add(label8);
            panel6.Controls.Add(cbbAnnScolResultat);
            panel6.Controls.Add(label7);
            panel6.Controls.Add(pbPrintResultEleve);
            panel6.Controls.Add(pbRefreshResult);
            panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            panel6.Location = new System.Drawing.Point(3, 3);
            panel6.Name = "panel6";
            panel6.Size = new System.Drawing.Size(676, 315);
            panel6.TabIndex = 196;
            // 
            // dgvObtainedPoints
            // 
            dgvObtainedPoints.AllowUserToAddRows = false;
            dgvObtainedPoints.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            dgvObtainedPoints.BackgroundColor = System.Drawing.Color.White;
            dgvObtainedPoints.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dgvObtainedPoints.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dgvObtainedPoints.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvObtainedPoints.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { EvaluationPeriod, Column2, Column3, Column1, Column5, Column4 });
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dgvObtainedPoints.DefaultCellStyle = dataGridViewCellStyle2;
            dgvObtainedPoints.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            dgvObtainedPoints.Location = new System.Drawing.Point(3, 3);
            dgvObtainedPoints.MultiSelect = false;
            dgvObtainedPoints.Name = "dgvObtainedPoints";
            dgvObtainedPoints.RowHeadersVisible = false;
            dgvObtainedPoints.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            dgvObtainedPoints.Size = new System.Drawing.Size(670, 282);
            dgvObtainedPoints.TabIndex = 87;
            // 
            // EvaluationPeriod
            // 
            EvaluationPeriod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            EvaluationPeriod.DataPropertyName = "EvaluationPeriod";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            EvaluationPeriod.DefaultCellStyle = dataGridViewCellStyle3;
            EvaluationPeriod.HeaderText = "Période";
            EvaluationPeriod.MinimumWidth = 50;
            EvaluationPeriod.Name = "EvaluationPeriod";
            // 
            // Column2
            // 
            Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column2.DataPropertyName = "Grade";
            Column2.DecimalPlaces = 2;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column2.DefaultCellStyle = dataGridViewCellStyle4;
            Column2.HeaderText = "Côte";
            Column2.Maximum = new decimal(new int[] { -1530494977, 232830, 0, 0 });
            Column2.Minimum = new decimal(new int[] { -1530494977, 232830, 0, int.MinValue });
            Column2.Name = "Column2";
            Column2.ThousandsSeparator = true;
            Column2.Width = 37;
            // 
            // Column3
            // 
            Column3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column3.DataPropertyName = "Maxima";
            Column3.DecimalPlaces = 2;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column3.DefaultCellStyle = dataGridViewCellStyle5;
            Column3.HeaderText = "Maxima";
            Column3.Maximum = new decimal(new int[] { 1874919423, 2328306, 0, 0 });
            Column3.Minimum = new decimal(new int[] { 1874919423, 2328306, 0, int.MinValue });
            Column3.Name = "Column3";
            Column3.ThousandsSeparator = true;
            Column3.Width = 52;
            // 
            // Column1
            // 
            Column1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column1.DataPropertyName = "Percentage";
            Column1.DecimalPlaces = 2;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column1.DefaultCellStyle = dataGridViewCellStyle6;
            Column1.HeaderText = "Pourcentage";
            Column1.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            Column1.Minimum = new decimal(new int[] { 276447231, 23283, 0, int.MinValue });
            Column1.Name = "Column1";
            Column1.ThousandsSeparator = true;
            Column1.Width = 78;
            // 
            // Column5
            // 
            Column5.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column5.DataPropertyName = "ClassPosition";
            Column5.DecimalPlaces = 2;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            Column5.DefaultCellStyle = dataGridViewCellStyle7;
            Column5.HeaderText = "Position";
            Column5.Maximum = new decimal(new int[] { 276447231, 23283, 0, 0 });
            Column5.Minimum = new decimal(new int[] { 276447231, 23283, 0, int.MinValue });
            Column5.Name = "Column5";
            Column5.ThousandsSeparator = true;
            Column5.Width = 55;
            // 
            // Column4
            // 
            Column4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            Column4.DataPropertyName = "Status";
            Column4.HeaderText = "Statut";
            Column4.Name = "Column4";
            Column4.Width = 63;
            // 
            // lClasseResultat
            // 
            lClasseResultat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lClasseResultat.AutoEllipsis = true;
            lClasseResultat.AutoSize = true;
            lClasseResultat.Location = new System.Drawing.Point(252, 294);
            lClasseResultat.Name = "lClasseResultat";
            lClasseResultat.Size = new System.Drawing.Size(11, 13);
            lClasseResultat.TabIndex = 212;
            lClasseResultat.Text = "-";
            // 
            // label8
            // 
            label8.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(206, 294);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(45, 13);
            label8.TabIndex = 211;
            label8.Text = "Classe :";
            // 
            // cbbAnnScolResultat
            // 
            cbbAnnScolResultat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbbAnnScolResultat.FormattingEnabled = true;
            cbbAnnScolResultat.Location = new System.Drawing.Point(88, 291);
            cbbAnnScolResultat.Name = "cbbAnnScolResultat";
            cbbAnnScolResultat.Size = new System.Drawing.Size(112, 21);
            cbbAnnScolResultat.TabIndex = 210;
            cbbAnnScolResultat.SelectedIndexChanged += cbbAnnScolResultat_SelectedIndexChanged;
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(0, 294);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(82, 13);
            label7.TabIndex = 209;
            label7.Text = "Année scolaire";
            // 
            // pbPrintResultEleve
            // 
            pbPrintResultEleve.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintResultEleve.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintResultEleve.Enabled = false;
            pbPrintResultEleve.Image = Properties.Resources.print_30px;
            pbPrintResultEleve.Location = new System.Drawing.Point(625, 291);
            pbPrintResultEleve.Name = "pbPrintResultEleve";
            pbPrintResultEleve.Size = new System.Drawing.Size(21, 21);
            pbPrintResultEleve.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintResultEleve.TabIndex = 208;
            pbPrintResultEleve.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintResultEleve, "Imprimer");
            pbPrintResultEleve.Click += pbPrintResultEleve_Click;
            // 
            // pbRefreshResult
            // 
            pbRefreshResult.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbRefreshResult.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRefreshResult.Image = Properties.Resources.refresh_30px;
            pbRefreshResult.Location = new System.Drawing.Point(652, 291);
            pbRefreshResult.Name = "pbRefreshResult";
            pbRefreshResult.Size = new System.Drawing.Size(21, 21);
            pbRefreshResult.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbRefreshResult.TabIndex = 207;
            pbRefreshResult.TabStop = false;
            siticoneToolTip.SetToolTip(pbRefreshResult, "Actualiser");
            pbRefreshResult.Click += pbRefreshResult_Click;
            // 
            // tpDiscipline
            // 
            tpDiscipline.Controls.Add(panel7);
            tpDiscipline.Location = new System.Drawing.Point(4, 22);
            tpDiscipline.Name = "tpDiscipline";
            tpDiscipline.Padding = new System.Windows.Forms.Padding(3);
            tpDiscipline.Size = new System.Drawing.Size(682, 321);
            tpDiscipline.TabIndex = 8;
            tpDiscipline.Text = "Discipline";
            tpDiscipline.UseVisualStyleBackColor = true;
            // 
            // panel7
            // 
            panel7.Controls.Add(siticoneVSeparator14);
            panel7.Controls.Add(pbDetailDiscipline);
            panel7.Controls.Add(pbPrintDiscipline);
            panel7.Controls.Add(pbRefreshDiscipline);
            panel7.Controls.Add(tcDiscipline);
            panel7.Controls.Add(cbbAnnScolDiscipline);
            panel7.Controls.Add(label9);
            panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            panel7.Location = new System.Drawing.Point(3, 3);
            panel7.Name = "panel7";
            panel7.Size = new System.Drawing.Size(676, 315);
            panel7.TabIndex = 213;
            // 
            // siticoneVSeparator14
            // 
            siticoneVSeparator14.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator14.Location = new System.Drawing.Point(609, 291);
            siticoneVSeparator14.Name = "siticoneVSeparator14";
            siticoneVSeparator14.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator14.TabIndex = 218;
            // 
            // pbDetailDiscipline
            // 
            pbDetailDiscipline.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDetailDiscipline.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDetailDiscipline.Image = Properties.Resources.view_details_30px;
            pbDetailDiscipline.Location = new System.Drawing.Point(582, 291);
            pbDetailDiscipline.Name = "pbDetailDiscipline";
            pbDetailDiscipline.Size = new System.Drawing.Size(21, 21);
            pbDetailDiscipline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDetailDiscipline.TabIndex = 215;
            pbDetailDiscipline.TabStop = false;
            siticoneToolTip.SetToolTip(pbDetailDiscipline, "Détails");
            pbDetailDiscipline.Click += pbDetailDiscipline_Click;
            // 
            // pbPrintDiscipline
            // 
            pbPrintDiscipline.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintDiscipline.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintDiscipline.Enabled = false;
            pbPrintDiscipline.Image = Properties.Resources.print_30px;
            pbPrintDiscipline.Location = new System.Drawing.Point(625, 291);
            pbPrintDiscipline.Name = "pbPrintDiscipline";
            pbPrintDiscipline.Size = new System.Drawing.Size(21, 21);
            pbPrintDiscipline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintDiscipline.TabIndex = 214;
            pbPrintDiscipline.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintDiscipline, "Imprimer");
            pbPrintDiscipline.Click += pbPrintDiscipline_Click;
            // 
            // pbRefreshDiscipline
            // 
            pbRefreshDiscipline.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbRefreshDiscipline.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRefreshDiscipline.Image = Properties.Resources.refresh_30px;
            pbRefreshDiscipline.Location = new System.Drawing.Point(652, 291);
            pbRefreshDiscipline.Name = "pbRefreshDiscipline";
            pbRefreshDiscipline.Size = new System.Drawing.Size(21, 21);
            pbRefreshDiscipline.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbRefreshDiscipline.TabIndex = 213;
            pbRefreshDiscipline.TabStop = false;
            siticoneToolTip.SetToolTip(pbRefreshDiscipline, "Actualiser");
            pbRefreshDiscipline.Click += pbRefreshDiscipline_Click;
            // 
            // tcDiscipline
            // 
            tcDiscipline.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tcDiscipline.Controls.Add(tpPresence);
            tcDiscipline.Controls.Add(tpOffense);
            tcDiscipline.Controls.Add(tpSanction);
            tcDiscipline.Location = new System.Drawing.Point(3, 3);
            tcDiscipline.Multiline = true;
            tcDiscipline.Name = "tcDiscipline";
            tcDiscipline.SelectedIndex = 0;
            tcDiscipline.Size = new System.Drawing.Size(670, 282);
            tcDiscipline.TabIndex = 0;
            // 
            // tpPresence
            // 
            tpPresence.Controls.Add(gunaLabel21);
            tpPresence.Controls.Add(siticoneVSeparator9);
            tpPresence.Controls.Add(mtbPointingDate);
            tpPresence.Controls.Add(lvPresences);
            tpPresence.Controls.Add(cbAttendances);
            tpPresence.Controls.Add(cbbPointingType);
            tpPresence.Controls.Add(label11);
            tpPresence.Controls.Add(label10);
            tpPresence.Location = new System.Drawing.Point(4, 22);
            tpPresence.Name = "tpPresence";
            tpPresence.Padding = new System.Windows.Forms.Padding(3);
            tpPresence.Size = new System.Drawing.Size(662, 256);
            tpPresence.TabIndex = 0;
            tpPresence.Text = "Présence";
            tpPresence.UseVisualStyleBackColor = true;
            // 
            // gunaLabel21
            // 
            gunaLabel21.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            gunaLabel21.AutoSize = true;
            gunaLabel21.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            gunaLabel21.Location = new System.Drawing.Point(410, 212);
            gunaLabel21.Name = "gunaLabel21";
            gunaLabel21.Size = new System.Drawing.Size(81, 13);
            gunaLabel21.TabIndex = 82;
            gunaLabel21.Text = "Date pointage";
            // 
            // siticoneVSeparator9
            // 
            siticoneVSeparator9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            siticoneVSeparator9.Location = new System.Drawing.Point(397, 213);
            siticoneVSeparator9.Name = "siticoneVSeparator9";
            siticoneVSeparator9.Size = new System.Drawing.Size(10, 37);
            siticoneVSeparator9.TabIndex = 217;
            // 
            // mtbPointingDate
            // 
            mtbPointingDate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            mtbPointingDate.BeepOnError = true;
            mtbPointingDate.Location = new System.Drawing.Point(413, 228);
            mtbPointingDate.Mask = "00/00/0000";
            mtbPointingDate.Name = "mtbPointingDate";
            mtbPointingDate.Size = new System.Drawing.Size(77, 22);
            mtbPointingDate.TabIndex = 81;
            mtbPointingDate.ValidatingType = typeof(System.DateTime);
            // 
            // lvPresences
            // 
            lvPresences.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvPresences.ColIndexStartSearch = 1;
            lvPresences.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader33, columnHeader34, columnHeader35, columnHeader36 });
            lvPresences.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvPresences.FullRowSelect = true;
            lvPresences.HideSelection = false;
            lvPresences.Location = new System.Drawing.Point(6, 6);
            lvPresences.MultiSelect = false;
            lvPresences.Name = "lvPresences";
            lvPresences.Size = new System.Drawing.Size(650, 204);
            lvPresences.TabIndex = 0;
            lvPresences.UseCompatibleStateImageBehavior = false;
            lvPresences.View = System.Windows.Forms.View.Details;
            lvPresences.DoubleClick += lvPresences_DoubleClick;
            lvPresences.MouseUp += lvPresences_MouseUp;
            // 
            // columnHeader33
            // 
            columnHeader33.Text = "N°";
            columnHeader33.Width = 35;
            // 
            // columnHeader34
            // 
            columnHeader34.Text = "Journal";
            columnHeader34.Width = 232;
            // 
            // columnHeader35
            // 
            columnHeader35.Text = "Date pointage";
            columnHeader35.Width = 126;
            // 
            // columnHeader36
            // 
            columnHeader36.Text = "Statut";
            columnHeader36.Width = 104;
            // 
            // cbAttendances
            // 
            cbAttendances.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbAttendances.FormattingEnabled = true;
            cbAttendances.Location = new System.Drawing.Point(127, 229);
            cbAttendances.Name = "cbAttendances";
            cbAttendances.Size = new System.Drawing.Size(264, 21);
            cbAttendances.TabIndex = 216;
            // 
            // cbbPointingType
            // 
            cbbPointingType.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbbPointingType.DisplayMember = "display";
            cbbPointingType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cbbPointingType.FormattingEnabled = true;
            cbbPointingType.Location = new System.Drawing.Point(6, 229);
            cbbPointingType.Name = "cbbPointingType";
            cbbPointingType.Size = new System.Drawing.Size(115, 21);
            cbbPointingType.TabIndex = 214;
            cbbPointingType.ValueMember = "value";
            // 
            // label11
            // 
            label11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(124, 213);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(99, 13);
            label11.TabIndex = 215;
            label11.Text = "Journal présences";
            // 
            // label10
            // 
            label10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(3, 213);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(96, 13);
            label10.TabIndex = 213;
            label10.Text = "Type de pointage";
            // 
            // tpOffense
            // 
            tpOffense.Controls.Add(lvInfractions);
            tpOffense.Location = new System.Drawing.Point(4, 22);
            tpOffense.Name = "tpOffense";
            tpOffense.Padding = new System.Windows.Forms.Padding(3);
            tpOffense.Size = new System.Drawing.Size(662, 256);
            tpOffense.TabIndex = 1;
            tpOffense.Text = "Infraction";
            tpOffense.UseVisualStyleBackColor = true;
            // 
            // lvInfractions
            // 
            lvInfractions.ColIndexStartSearch = 1;
            lvInfractions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader37, columnHeader38, columnHeader39 });
            lvInfractions.Dock = System.Windows.Forms.DockStyle.Fill;
            lvInfractions.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvInfractions.FullRowSelect = true;
            lvInfractions.HideSelection = false;
            lvInfractions.Location = new System.Drawing.Point(3, 3);
            lvInfractions.MultiSelect = false;
            lvInfractions.Name = "lvInfractions";
            lvInfractions.Size = new System.Drawing.Size(656, 250);
            lvInfractions.TabIndex = 172;
            lvInfractions.UseCompatibleStateImageBehavior = false;
            lvInfractions.View = System.Windows.Forms.View.Details;
            lvInfractions.DoubleClick += lvInfractions_DoubleClick;
            lvInfractions.MouseUp += lvInfractions_MouseUp;
            // 
            // columnHeader37
            // 
            columnHeader37.Text = "N°";
            columnHeader37.Width = 36;
            // 
            // columnHeader38
            // 
            columnHeader38.Text = "Type infraction";
            columnHeader38.Width = 203;
            // 
            // columnHeader39
            // 
            columnHeader39.Text = "Date infraction";
            columnHeader39.Width = 213;
            // 
            // tpSanction
            // 
            tpSanction.Controls.Add(lvSanctions);
            tpSanction.Location = new System.Drawing.Point(4, 22);
            tpSanction.Name = "tpSanction";
            tpSanction.Padding = new System.Windows.Forms.Padding(3);
            tpSanction.Size = new System.Drawing.Size(662, 256);
            tpSanction.TabIndex = 2;
            tpSanction.Text = "Sanction";
            tpSanction.UseVisualStyleBackColor = true;
            // 
            // lvSanctions
            // 
            lvSanctions.ColIndexStartSearch = 1;
            lvSanctions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader40, columnHeader46, columnHeader47 });
            lvSanctions.Dock = System.Windows.Forms.DockStyle.Fill;
            lvSanctions.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvSanctions.FullRowSelect = true;
            lvSanctions.HideSelection = false;
            lvSanctions.Location = new System.Drawing.Point(3, 3);
            lvSanctions.MultiSelect = false;
            lvSanctions.Name = "lvSanctions";
            lvSanctions.Size = new System.Drawing.Size(656, 250);
            lvSanctions.TabIndex = 13;
            lvSanctions.UseCompatibleStateImageBehavior = false;
            lvSanctions.View = System.Windows.Forms.View.Details;
            lvSanctions.DoubleClick += lvSanctions_DoubleClick;
            lvSanctions.MouseUp += lvSanctions_MouseUp;
            // 
            // columnHeader40
            // 
            columnHeader40.Text = "N°";
            columnHeader40.Width = 35;
            // 
            // columnHeader46
            // 
            columnHeader46.Text = "Type infraction";
            columnHeader46.Width = 212;
            // 
            // columnHeader47
            // 
            columnHeader47.Text = "Date sanction";
            columnHeader47.Width = 117;
            // 
            // cbbAnnScolDiscipline
            // 
            cbbAnnScolDiscipline.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cbbAnnScolDiscipline.FormattingEnabled = true;
            cbbAnnScolDiscipline.Location = new System.Drawing.Point(88, 291);
            cbbAnnScolDiscipline.Name = "cbbAnnScolDiscipline";
            cbbAnnScolDiscipline.Size = new System.Drawing.Size(112, 21);
            cbbAnnScolDiscipline.TabIndex = 212;
            cbbAnnScolDiscipline.SelectedIndexChanged += cbbAnnScolDiscipline_SelectedIndexChanged;
            // 
            // label9
            // 
            label9.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(0, 294);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(82, 13);
            label9.TabIndex = 211;
            label9.Text = "Année scolaire";
            // 
            // tpTransport
            // 
            tpTransport.Controls.Add(panel8);
            tpTransport.Location = new System.Drawing.Point(4, 22);
            tpTransport.Name = "tpTransport";
            tpTransport.Padding = new System.Windows.Forms.Padding(3);
            tpTransport.Size = new System.Drawing.Size(682, 321);
            tpTransport.TabIndex = 9;
            tpTransport.Text = "Transport";
            tpTransport.UseVisualStyleBackColor = true;
            // 
            // panel8
            // 
            panel8.Controls.Add(siticoneVSeparator11);
            panel8.Controls.Add(siticoneVSeparator10);
            panel8.Controls.Add(pbPrintSubscriptions);
            panel8.Controls.Add(pbDeleteSubscription);
            panel8.Controls.Add(pbEditSubscription);
            panel8.Controls.Add(pbAddSubscription);
            panel8.Controls.Add(pbRefreshSubscriptions);
            panel8.Controls.Add(pbDetailsSubscription);
            panel8.Controls.Add(lvSubscriptions);
            panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            panel8.Location = new System.Drawing.Point(3, 3);
            panel8.Name = "panel8";
            panel8.Size = new System.Drawing.Size(676, 315);
            panel8.TabIndex = 194;
            // 
            // siticoneVSeparator11
            // 
            siticoneVSeparator11.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator11.Location = new System.Drawing.Point(539, 291);
            siticoneVSeparator11.Name = "siticoneVSeparator11";
            siticoneVSeparator11.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator11.TabIndex = 216;
            // 
            // siticoneVSeparator10
            // 
            siticoneVSeparator10.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator10.Location = new System.Drawing.Point(636, 291);
            siticoneVSeparator10.Name = "siticoneVSeparator10";
            siticoneVSeparator10.Size = new System.Drawing.Size(10, 21);
            siticoneVSeparator10.TabIndex = 215;
            // 
            // pbPrintSubscriptions
            // 
            pbPrintSubscriptions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbPrintSubscriptions.Cursor = System.Windows.Forms.Cursors.Hand;
            pbPrintSubscriptions.Enabled = false;
            pbPrintSubscriptions.Image = Properties.Resources.print_30px;
            pbPrintSubscriptions.Location = new System.Drawing.Point(652, 291);
            pbPrintSubscriptions.Name = "pbPrintSubscriptions";
            pbPrintSubscriptions.Size = new System.Drawing.Size(21, 21);
            pbPrintSubscriptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbPrintSubscriptions.TabIndex = 214;
            pbPrintSubscriptions.TabStop = false;
            siticoneToolTip.SetToolTip(pbPrintSubscriptions, "Imprimer");
            pbPrintSubscriptions.Click += pbPrintSubscriptions_Click;
            // 
            // pbDeleteSubscription
            // 
            pbDeleteSubscription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDeleteSubscription.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDeleteSubscription.Image = Properties.Resources.trash_30px;
            pbDeleteSubscription.Location = new System.Drawing.Point(609, 291);
            pbDeleteSubscription.Name = "pbDeleteSubscription";
            pbDeleteSubscription.Size = new System.Drawing.Size(21, 21);
            pbDeleteSubscription.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDeleteSubscription.TabIndex = 213;
            pbDeleteSubscription.TabStop = false;
            siticoneToolTip.SetToolTip(pbDeleteSubscription, "Supprimer");
            pbDeleteSubscription.Click += pbDeleteSubscription_Click;
            // 
            // pbEditSubscription
            // 
            pbEditSubscription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbEditSubscription.Cursor = System.Windows.Forms.Cursors.Hand;
            pbEditSubscription.Image = Properties.Resources.edit_property_30px;
            pbEditSubscription.Location = new System.Drawing.Point(582, 291);
            pbEditSubscription.Name = "pbEditSubscription";
            pbEditSubscription.Size = new System.Drawing.Size(21, 21);
            pbEditSubscription.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbEditSubscription.TabIndex = 212;
            pbEditSubscription.TabStop = false;
            siticoneToolTip.SetToolTip(pbEditSubscription, "Modifier");
            pbEditSubscription.Click += pbEditSubscription_Click;
            // 
            // pbAddSubscription
            // 
            pbAddSubscription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbAddSubscription.Cursor = System.Windows.Forms.Cursors.Hand;
            pbAddSubscription.Image = Properties.Resources.create_document_30px;
            pbAddSubscription.Location = new System.Drawing.Point(555, 291);
            pbAddSubscription.Name = "pbAddSubscription";
            pbAddSubscription.Size = new System.Drawing.Size(21, 21);
            pbAddSubscription.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbAddSubscription.TabIndex = 211;
            pbAddSubscription.TabStop = false;
            siticoneToolTip.SetToolTip(pbAddSubscription, "Ajouter");
            pbAddSubscription.Click += pbAddSubscription_Click;
            // 
            // pbRefreshSubscriptions
            // 
            pbRefreshSubscriptions.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbRefreshSubscriptions.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRefreshSubscriptions.Image = Properties.Resources.refresh_30px;
            pbRefreshSubscriptions.Location = new System.Drawing.Point(512, 291);
            pbRefreshSubscriptions.Name = "pbRefreshSubscriptions";
            pbRefreshSubscriptions.Size = new System.Drawing.Size(21, 21);
            pbRefreshSubscriptions.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbRefreshSubscriptions.TabIndex = 210;
            pbRefreshSubscriptions.TabStop = false;
            siticoneToolTip.SetToolTip(pbRefreshSubscriptions, "Actualiser");
            pbRefreshSubscriptions.Click += pbRefreshSubscriptions_Click;
            // 
            // pbDetailsSubscription
            // 
            pbDetailsSubscription.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            pbDetailsSubscription.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDetailsSubscription.Image = Properties.Resources.view_details_30px;
            pbDetailsSubscription.Location = new System.Drawing.Point(485, 291);
            pbDetailsSubscription.Name = "pbDetailsSubscription";
            pbDetailsSubscription.Size = new System.Drawing.Size(21, 21);
            pbDetailsSubscription.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDetailsSubscription.TabIndex = 209;
            pbDetailsSubscription.TabStop = false;
            siticoneToolTip.SetToolTip(pbDetailsSubscription, "Afficher détails");
            pbDetailsSubscription.Click += pbDetailsSubscription_Click;
            // 
            // lvSubscriptions
            // 
            lvSubscriptions.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvSubscriptions.ColIndexStartSearch = 1;
            lvSubscriptions.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader51, columnHeader52, columnHeader53, columnHeader44, columnHeader14, columnHeader15, columnHeader16, columnHeader21 });
            lvSubscriptions.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvSubscriptions.FullRowSelect = true;
            lvSubscriptions.HideSelection = false;
            lvSubscriptions.Location = new System.Drawing.Point(3, 3);
            lvSubscriptions.MultiSelect = false;
            lvSubscriptions.Name = "lvSubscriptions";
            lvSubscriptions.Size = new System.Drawing.Size(670, 282);
            lvSubscriptions.TabIndex = 185;
            lvSubscriptions.UseCompatibleStateImageBehavior = false;
            lvSubscriptions.View = System.Windows.Forms.View.Details;
            lvSubscriptions.DoubleClick += lvSubscriptions_DoubleClick;
            lvSubscriptions.MouseUp += lvSubscriptions_MouseUp;
            // 
            // columnHeader51
            // 
            columnHeader51.Text = "N°";
            columnHeader51.Width = 34;
            // 
            // columnHeader52
            // 
            columnHeader52.Text = "Année scolaire";
            columnHeader52.Width = 96;
            // 
            // columnHeader53
            // 
            columnHeader53.Text = "Classe courante";
            columnHeader53.Width = 132;
            // 
            // columnHeader44
            // 
            columnHeader44.Text = "Ligne de bus";
            columnHeader44.Width = 194;
            // 
            // columnHeader14
            // 
            columnHeader14.Text = "Montant dû";
            columnHeader14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader14.Width = 91;
            // 
            // columnHeader15
            // 
            columnHeader15.Text = "Montant payé";
            columnHeader15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader15.Width = 101;
            // 
            // columnHeader16
            // 
            columnHeader16.Text = "Montant restant";
            columnHeader16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            columnHeader16.Width = 101;
            // 
            // columnHeader21
            // 
            columnHeader21.Text = "Statut";
            // 
            // tpBibliotheque
            // 
            tpBibliotheque.Controls.Add(panel9);
            tpBibliotheque.Location = new System.Drawing.Point(4, 22);
            tpBibliotheque.Name = "tpBibliotheque";
            tpBibliotheque.Padding = new System.Windows.Forms.Padding(3);
            tpBibliotheque.Size = new System.Drawing.Size(682, 321);
            tpBibliotheque.TabIndex = 10;
            tpBibliotheque.Text = "Bibliothèque";
            tpBibliotheque.UseVisualStyleBackColor = true;
            // 
            // panel9
            // 
            panel9.Controls.Add(cbNotReturned);
            panel9.Controls.Add(pbRefreshIssues);
            panel9.Controls.Add(siticoneVSeparator13);
            panel9.Controls.Add(siticoneVSeparator12);
            panel9.Controls.Add(pbDelete);
            panel9.Controls.Add(pbAdd);
            panel9.Controls.Add(pbUpdate);
            panel9.Controls.Add(pbDetails);
            panel9.Controls.Add(label12);
            panel9.Controls.Add(mtbStartDate);
            panel9.Controls.Add(mtbEndDate);
            panel9.Controls.Add(lvIssueBooks);
            panel9.Dock = System.Windows.Forms.DockStyle.Fill;
            panel9.Location = new System.Drawing.Point(3, 3);
            panel9.Name = "panel9";
            panel9.Size = new System.Drawing.Size(676, 315);
            panel9.TabIndex = 171;
            // 
            // cbNotReturned
            // 
            cbNotReturned.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cbNotReturned.AutoSize = true;
            cbNotReturned.Location = new System.Drawing.Point(577, 295);
            cbNotReturned.Name = "cbNotReturned";
            cbNotReturned.Size = new System.Drawing.Size(96, 17);
            cbNotReturned.TabIndex = 220;
            cbNotReturned.Text = "Non retourné";
            cbNotReturned.UseVisualStyleBackColor = true;
            cbNotReturned.CheckedChanged += cbNotReturned_CheckedChanged;
            // 
            // pbRefreshIssues
            // 
            pbRefreshIssues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbRefreshIssues.Cursor = System.Windows.Forms.Cursors.Hand;
            pbRefreshIssues.Image = Properties.Resources.refresh_30px;
            pbRefreshIssues.Location = new System.Drawing.Point(509, 3);
            pbRefreshIssues.Name = "pbRefreshIssues";
            pbRefreshIssues.Size = new System.Drawing.Size(22, 22);
            pbRefreshIssues.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbRefreshIssues.TabIndex = 219;
            pbRefreshIssues.TabStop = false;
            siticoneToolTip.SetToolTip(pbRefreshIssues, "Actualiser");
            pbRefreshIssues.Click += pbRefreshIssues_Click;
            // 
            // siticoneVSeparator13
            // 
            siticoneVSeparator13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator13.Location = new System.Drawing.Point(537, 3);
            siticoneVSeparator13.Name = "siticoneVSeparator13";
            siticoneVSeparator13.Size = new System.Drawing.Size(10, 22);
            siticoneVSeparator13.TabIndex = 218;
            // 
            // siticoneVSeparator12
            // 
            siticoneVSeparator12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            siticoneVSeparator12.Location = new System.Drawing.Point(635, 3);
            siticoneVSeparator12.Name = "siticoneVSeparator12";
            siticoneVSeparator12.Size = new System.Drawing.Size(10, 22);
            siticoneVSeparator12.TabIndex = 217;
            // 
            // pbDelete
            // 
            pbDelete.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDelete.Image = Properties.Resources.trash_30px;
            pbDelete.Location = new System.Drawing.Point(651, 3);
            pbDelete.Name = "pbDelete";
            pbDelete.Size = new System.Drawing.Size(22, 22);
            pbDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDelete.TabIndex = 213;
            pbDelete.TabStop = false;
            siticoneToolTip.SetToolTip(pbDelete, "Supprimer");
            pbDelete.Click += pbDelete_Click;
            // 
            // pbAdd
            // 
            pbAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            pbAdd.Image = Properties.Resources.create_document_30px;
            pbAdd.Location = new System.Drawing.Point(607, 3);
            pbAdd.Name = "pbAdd";
            pbAdd.Size = new System.Drawing.Size(22, 22);
            pbAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbAdd.TabIndex = 212;
            pbAdd.TabStop = false;
            siticoneToolTip.SetToolTip(pbAdd, "Ajouter");
            pbAdd.Click += pbAdd_Click;
            // 
            // pbUpdate
            // 
            pbUpdate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbUpdate.Cursor = System.Windows.Forms.Cursors.Hand;
            pbUpdate.Image = Properties.Resources.edit_property_30px;
            pbUpdate.Location = new System.Drawing.Point(580, 3);
            pbUpdate.Name = "pbUpdate";
            pbUpdate.Size = new System.Drawing.Size(22, 22);
            pbUpdate.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbUpdate.TabIndex = 211;
            pbUpdate.TabStop = false;
            siticoneToolTip.SetToolTip(pbUpdate, "Modifier");
            pbUpdate.Click += pbUpdate_Click;
            // 
            // pbDetails
            // 
            pbDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pbDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            pbDetails.Image = Properties.Resources.view_details_30px;
            pbDetails.Location = new System.Drawing.Point(553, 3);
            pbDetails.Name = "pbDetails";
            pbDetails.Size = new System.Drawing.Size(22, 22);
            pbDetails.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pbDetails.TabIndex = 210;
            pbDetails.TabStop = false;
            siticoneToolTip.SetToolTip(pbDetails, "Afficher détails");
            pbDetails.Click += pbDetails_Click;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(0, 6);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(46, 13);
            label12.TabIndex = 141;
            label12.Text = "Période";
            // 
            // mtbStartDate
            // 
            mtbStartDate.Location = new System.Drawing.Point(52, 3);
            mtbStartDate.Mask = "00/00/0000";
            mtbStartDate.Name = "mtbStartDate";
            mtbStartDate.Size = new System.Drawing.Size(84, 22);
            mtbStartDate.TabIndex = 139;
            mtbStartDate.ValidatingType = typeof(System.DateTime);
            mtbStartDate.TextChanged += PeriodsNUDs_TextChanged;
            // 
            // mtbEndDate
            // 
            mtbEndDate.Location = new System.Drawing.Point(142, 3);
            mtbEndDate.Mask = "00/00/0000";
            mtbEndDate.Name = "mtbEndDate";
            mtbEndDate.Size = new System.Drawing.Size(84, 22);
            mtbEndDate.TabIndex = 140;
            mtbEndDate.ValidatingType = typeof(System.DateTime);
            mtbEndDate.TextChanged += PeriodsNUDs_TextChanged;
            // 
            // lvIssueBooks
            // 
            lvIssueBooks.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lvIssueBooks.ColIndexStartSearch = 1;
            lvIssueBooks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader48, columnHeader49, columnHeader50, columnHeader54, columnHeader55, columnHeader56 });
            lvIssueBooks.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            lvIssueBooks.FullRowSelect = true;
            lvIssueBooks.HideSelection = false;
            lvIssueBooks.Location = new System.Drawing.Point(3, 31);
            lvIssueBooks.MultiSelect = false;
            lvIssueBooks.Name = "lvIssueBooks";
            lvIssueBooks.Size = new System.Drawing.Size(670, 258);
            lvIssueBooks.TabIndex = 128;
            lvIssueBooks.UseCompatibleStateImageBehavior = false;
            lvIssueBooks.View = System.Windows.Forms.View.Details;
            lvIssueBooks.DoubleClick += lvIssueBooks_DoubleClick;
            lvIssueBooks.MouseUp += lvIssueBooks_MouseUp;
            // 
            // columnHeader48
            // 
            columnHeader48.Text = "N°";
            columnHeader48.Width = 30;
            // 
            // columnHeader49
            // 
            columnHeader49.Text = "Livre";
            // 
            // columnHeader50
            // 
            columnHeader50.Text = "Date prêt";
            columnHeader50.Width = 85;
            // 
            // columnHeader54
            // 
            columnHeader54.Text = "Date retour prévue";
            columnHeader54.Width = 79;
            // 
            // columnHeader55
            // 
            columnHeader55.Text = "Date retour effective";
            columnHeader55.Width = 122;
            // 
            // columnHeader56
            // 
            columnHeader56.Text = "Observation";
            columnHeader56.Width = 109;
            // 
            // siticoneToolTip
            // 
            siticoneToolTip.AllowLinksHandling = true;
            siticoneToolTip.MaximumSize = new System.Drawing.Size(0, 0);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)0));
            label2.Location = new System.Drawing.Point(8, 9);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(101, 19);
            label2.TabIndex = 166;
            label2.Text = "Détails élève";
            // 
            // vfStudent
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(714, 390);
            Controls.Add(label2);
            Controls.Add(tabControl);
            Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)0));
            Name = "vfStudent";
            ShowIcon = false;
            Text = "Détails élève";
            Load += vfStudent_Load;
            tabControl.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            tpInscriptions.ResumeLayout(false);
            panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailEnrollment).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tpGuardian.ResumeLayout(false);
            panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbActParents).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailsParent).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDropParente).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbEditParente).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAddParente).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintParentes).EndInit();
            tpDerogations.ResumeLayout(false);
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbRefreshDerog).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAddDerog).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailsDerog).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintDerog).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbEditDerog).EndInit();
            tpPaiements.ResumeLayout(false);
            panel4.ResumeLayout(false);
            panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbAccordDerog).EndInit();
            tcPaiements.ResumeLayout(false);
            tpPayEffect.ResumeLayout(false);
            tpPayEffect.PerformLayout();
            tpFraisNonEnOrdre.ResumeLayout(false);
            tpFraisNonEnOrdre.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbTrierPaiements).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintPay).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbActualiserPaiements).EndInit();
            tpSitGlob.ResumeLayout(false);
            panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbPrintSitGlob).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbActSitGlob).EndInit();
            tpResultat.ResumeLayout(false);
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)dgvObtainedPoints).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintResultEleve).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRefreshResult).EndInit();
            tpDiscipline.ResumeLayout(false);
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbDetailDiscipline).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbPrintDiscipline).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRefreshDiscipline).EndInit();
            tcDiscipline.ResumeLayout(false);
            tpPresence.ResumeLayout(false);
            tpPresence.PerformLayout();
            tpOffense.ResumeLayout(false);
            tpSanction.ResumeLayout(false);
            tpTransport.ResumeLayout(false);
            panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pbPrintSubscriptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDeleteSubscription).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbEditSubscription).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAddSubscription).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbRefreshSubscriptions).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDetailsSubscription).EndInit();
            tpBibliotheque.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pbRefreshIssues).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDelete).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbAdd).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbUpdate).EndInit();
            ((System.ComponentModel.ISupportInitialize)pbDetails).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
