namespace Solrerex.StudentEnrollment.View.Create
{
    partial class afEnrollment1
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
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pbDetailSchoolClass = new System.Windows.Forms.PictureBox();
            this.pbDetailGeneralClass = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cbSchoolClass = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cbGeneralClass = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbOption = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbSection = new System.Windows.Forms.ComboBox();
            this.lSchoolYear = new System.Windows.Forms.Label();
            this.siticoneSeparator1 = new Siticone.UI.WinForms.SiticoneSeparator();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnChooseStudent = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.mtbBirthDateStudent = new System.Windows.Forms.MaskedTextBox();
            this.rbFemaleStudent = new System.Windows.Forms.RadioButton();
            this.rbMaleStudent = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.tbFirstNameStudent = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.tbMiddleNameStudent = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbLastNameStudent = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tbRegistNoStudent = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnChooseGuardian = new System.Windows.Forms.Button();
            this.rbFemaleGuardian = new System.Windows.Forms.RadioButton();
            this.rbMaleGuardian = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.tbRelationshipGuardian = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tbPhoneNumberGuardian = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tbFullNameGuardian = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.tbRegistNoGuardian = new System.Windows.Forms.TextBox();
            this.btnValidate = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailSchoolClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailGeneralClass)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 19);
            this.label2.TabIndex = 6;
            this.label2.Text = "Nouvelle Inscription";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pbDetailSchoolClass);
            this.groupBox1.Controls.Add(this.pbDetailGeneralClass);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.cbSchoolClass);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cbGeneralClass);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cbOption);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cbSection);
            this.groupBox1.Location = new System.Drawing.Point(12, 31);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(505, 104);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Classe";
            // 
            // pbDetailSchoolClass
            // 
            this.pbDetailSchoolClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailSchoolClass.Image = global::Solrerex.StudentEnrollment.Properties.Resources.info_30px1;
            this.pbDetailSchoolClass.Location = new System.Drawing.Point(454, 74);
            this.pbDetailSchoolClass.Name = "pbDetailSchoolClass";
            this.pbDetailSchoolClass.Size = new System.Drawing.Size(21, 21);
            this.pbDetailSchoolClass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailSchoolClass.TabIndex = 42;
            this.pbDetailSchoolClass.TabStop = false;
            this.pbDetailSchoolClass.Click += new System.EventHandler(this.pbDetailSchoolClass_Click);
            // 
            // pbDetailGeneralClass
            // 
            this.pbDetailGeneralClass.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetailGeneralClass.Image = global::Solrerex.StudentEnrollment.Properties.Resources.info_30px1;
            this.pbDetailGeneralClass.Location = new System.Drawing.Point(218, 74);
            this.pbDetailGeneralClass.Name = "pbDetailGeneralClass";
            this.pbDetailGeneralClass.Size = new System.Drawing.Size(21, 21);
            this.pbDetailGeneralClass.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetailGeneralClass.TabIndex = 41;
            this.pbDetailGeneralClass.TabStop = false;
            this.pbDetailGeneralClass.Click += new System.EventHandler(this.pbDetailGeneralClass_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(242, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Classe effective";
            // 
            // cbSchoolClass
            // 
            this.cbSchoolClass.FormattingEnabled = true;
            this.cbSchoolClass.Location = new System.Drawing.Point(245, 74);
            this.cbSchoolClass.Name = "cbSchoolClass";
            this.cbSchoolClass.Size = new System.Drawing.Size(203, 21);
            this.cbSchoolClass.TabIndex = 20;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(95, 13);
            this.label4.TabIndex = 5;
            this.label4.Text = "Classe générique";
            // 
            // cbGeneralClass
            // 
            this.cbGeneralClass.FormattingEnabled = true;
            this.cbGeneralClass.Location = new System.Drawing.Point(9, 74);
            this.cbGeneralClass.Name = "cbGeneralClass";
            this.cbGeneralClass.Size = new System.Drawing.Size(203, 21);
            this.cbGeneralClass.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(159, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 13);
            this.label3.TabIndex = 3;
            this.label3.Text = "Option";
            // 
            // cbOption
            // 
            this.cbOption.FormattingEnabled = true;
            this.cbOption.Location = new System.Drawing.Point(162, 34);
            this.cbOption.Name = "cbOption";
            this.cbOption.Size = new System.Drawing.Size(313, 21);
            this.cbOption.TabIndex = 10;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Section";
            // 
            // cbSection
            // 
            this.cbSection.FormattingEnabled = true;
            this.cbSection.Location = new System.Drawing.Point(9, 34);
            this.cbSection.Name = "cbSection";
            this.cbSection.Size = new System.Drawing.Size(147, 21);
            this.cbSection.TabIndex = 5;
            // 
            // lSchoolYear
            // 
            this.lSchoolYear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lSchoolYear.AutoSize = true;
            this.lSchoolYear.Location = new System.Drawing.Point(9, 385);
            this.lSchoolYear.Name = "lSchoolYear";
            this.lSchoolYear.Size = new System.Drawing.Size(95, 13);
            this.lSchoolYear.TabIndex = 8;
            this.lSchoolYear.Text = "Année scolaire : -";
            // 
            // siticoneSeparator1
            // 
            this.siticoneSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneSeparator1.Location = new System.Drawing.Point(12, 372);
            this.siticoneSeparator1.Name = "siticoneSeparator1";
            this.siticoneSeparator1.Size = new System.Drawing.Size(156, 10);
            this.siticoneSeparator1.TabIndex = 9;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btnChooseStudent);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.mtbBirthDateStudent);
            this.groupBox2.Controls.Add(this.rbFemaleStudent);
            this.groupBox2.Controls.Add(this.rbMaleStudent);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.tbFirstNameStudent);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.tbMiddleNameStudent);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.tbLastNameStudent);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.tbRegistNoStudent);
            this.groupBox2.Location = new System.Drawing.Point(12, 141);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(505, 109);
            this.groupBox2.TabIndex = 10;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Elève";
            // 
            // btnChooseStudent
            // 
            this.btnChooseStudent.Location = new System.Drawing.Point(162, 34);
            this.btnChooseStudent.Name = "btnChooseStudent";
            this.btnChooseStudent.Size = new System.Drawing.Size(26, 23);
            this.btnChooseStudent.TabIndex = 127;
            this.btnChooseStudent.Text = "...";
            this.btnChooseStudent.UseVisualStyleBackColor = true;
            this.btnChooseStudent.Click += new System.EventHandler(this.btnChooseStudent_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(344, 59);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 13);
            this.label10.TabIndex = 16;
            this.label10.Text = "Date de naissance";
            // 
            // mtbBirthDateStudent
            // 
            this.mtbBirthDateStudent.Location = new System.Drawing.Point(347, 75);
            this.mtbBirthDateStudent.Mask = "00/00/0000";
            this.mtbBirthDateStudent.Name = "mtbBirthDateStudent";
            this.mtbBirthDateStudent.Size = new System.Drawing.Size(100, 22);
            this.mtbBirthDateStudent.TabIndex = 50;
            this.mtbBirthDateStudent.ValidatingType = typeof(System.DateTime);
            // 
            // rbFemaleStudent
            // 
            this.rbFemaleStudent.AutoSize = true;
            this.rbFemaleStudent.Location = new System.Drawing.Point(117, 80);
            this.rbFemaleStudent.Name = "rbFemaleStudent";
            this.rbFemaleStudent.Size = new System.Drawing.Size(66, 17);
            this.rbFemaleStudent.TabIndex = 60;
            this.rbFemaleStudent.Text = "Féminin";
            this.rbFemaleStudent.UseVisualStyleBackColor = true;
            // 
            // rbMaleStudent
            // 
            this.rbMaleStudent.AutoSize = true;
            this.rbMaleStudent.Location = new System.Drawing.Point(117, 63);
            this.rbMaleStudent.Name = "rbMaleStudent";
            this.rbMaleStudent.Size = new System.Drawing.Size(71, 17);
            this.rbMaleStudent.TabIndex = 55;
            this.rbMaleStudent.Text = "Masculin";
            this.rbMaleStudent.UseVisualStyleBackColor = true;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(191, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(46, 13);
            this.label9.TabIndex = 12;
            this.label9.Text = "Prénom";
            // 
            // tbFirstNameStudent
            // 
            this.tbFirstNameStudent.Location = new System.Drawing.Point(194, 75);
            this.tbFirstNameStudent.Name = "tbFirstNameStudent";
            this.tbFirstNameStudent.Size = new System.Drawing.Size(147, 22);
            this.tbFirstNameStudent.TabIndex = 40;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(344, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(56, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Post-nom";
            // 
            // tbMiddleNameStudent
            // 
            this.tbMiddleNameStudent.Location = new System.Drawing.Point(347, 34);
            this.tbMiddleNameStudent.Name = "tbMiddleNameStudent";
            this.tbMiddleNameStudent.Size = new System.Drawing.Size(147, 22);
            this.tbMiddleNameStudent.TabIndex = 35;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(191, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(31, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Nom";
            // 
            // tbLastNameStudent
            // 
            this.tbLastNameStudent.Location = new System.Drawing.Point(194, 34);
            this.tbLastNameStudent.Name = "tbLastNameStudent";
            this.tbLastNameStudent.Size = new System.Drawing.Size(147, 22);
            this.tbLastNameStudent.TabIndex = 30;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 18);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(55, 13);
            this.label6.TabIndex = 6;
            this.label6.Text = "Matricule";
            // 
            // tbRegistNoStudent
            // 
            this.tbRegistNoStudent.Location = new System.Drawing.Point(9, 34);
            this.tbRegistNoStudent.Name = "tbRegistNoStudent";
            this.tbRegistNoStudent.Size = new System.Drawing.Size(147, 22);
            this.tbRegistNoStudent.TabIndex = 25;
            this.tbRegistNoStudent.TextChanged += new System.EventHandler(this.tbRegistNoStudent_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnChooseGuardian);
            this.groupBox3.Controls.Add(this.rbFemaleGuardian);
            this.groupBox3.Controls.Add(this.rbMaleGuardian);
            this.groupBox3.Controls.Add(this.label12);
            this.groupBox3.Controls.Add(this.tbRelationshipGuardian);
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.tbPhoneNumberGuardian);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.tbFullNameGuardian);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.tbRegistNoGuardian);
            this.groupBox3.Location = new System.Drawing.Point(12, 256);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(505, 109);
            this.groupBox3.TabIndex = 128;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Tuteur";
            // 
            // btnChooseGuardian
            // 
            this.btnChooseGuardian.Location = new System.Drawing.Point(162, 34);
            this.btnChooseGuardian.Name = "btnChooseGuardian";
            this.btnChooseGuardian.Size = new System.Drawing.Size(26, 23);
            this.btnChooseGuardian.TabIndex = 127;
            this.btnChooseGuardian.Text = "...";
            this.btnChooseGuardian.UseVisualStyleBackColor = true;
            this.btnChooseGuardian.Click += new System.EventHandler(this.btnChooseGuardian_Click);
            // 
            // rbFemaleGuardian
            // 
            this.rbFemaleGuardian.AutoSize = true;
            this.rbFemaleGuardian.Location = new System.Drawing.Point(117, 80);
            this.rbFemaleGuardian.Name = "rbFemaleGuardian";
            this.rbFemaleGuardian.Size = new System.Drawing.Size(66, 17);
            this.rbFemaleGuardian.TabIndex = 90;
            this.rbFemaleGuardian.Text = "Féminin";
            this.rbFemaleGuardian.UseVisualStyleBackColor = true;
            // 
            // rbMaleGuardian
            // 
            this.rbMaleGuardian.AutoSize = true;
            this.rbMaleGuardian.Location = new System.Drawing.Point(117, 63);
            this.rbMaleGuardian.Name = "rbMaleGuardian";
            this.rbMaleGuardian.Size = new System.Drawing.Size(71, 17);
            this.rbMaleGuardian.TabIndex = 85;
            this.rbMaleGuardian.Text = "Masculin";
            this.rbMaleGuardian.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(191, 59);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(50, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = "Relation";
            // 
            // tbRelationshipGuardian
            // 
            this.tbRelationshipGuardian.Location = new System.Drawing.Point(194, 75);
            this.tbRelationshipGuardian.Name = "tbRelationshipGuardian";
            this.tbRelationshipGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbRelationshipGuardian.TabIndex = 80;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(344, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(104, 13);
            this.label13.TabIndex = 10;
            this.label13.Text = "Numéro téléphone";
            // 
            // tbPhoneNumberGuardian
            // 
            this.tbPhoneNumberGuardian.Location = new System.Drawing.Point(347, 34);
            this.tbPhoneNumberGuardian.Name = "tbPhoneNumberGuardian";
            this.tbPhoneNumberGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbPhoneNumberGuardian.TabIndex = 75;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(191, 18);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(75, 13);
            this.label14.TabIndex = 8;
            this.label14.Text = "Nom complet";
            // 
            // tbFullNameGuardian
            // 
            this.tbFullNameGuardian.Location = new System.Drawing.Point(194, 34);
            this.tbFullNameGuardian.Name = "tbFullNameGuardian";
            this.tbFullNameGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbFullNameGuardian.TabIndex = 70;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(55, 13);
            this.label15.TabIndex = 6;
            this.label15.Text = "Matricule";
            // 
            // tbRegistNoGuardian
            // 
            this.tbRegistNoGuardian.Location = new System.Drawing.Point(9, 34);
            this.tbRegistNoGuardian.Name = "tbRegistNoGuardian";
            this.tbRegistNoGuardian.Size = new System.Drawing.Size(147, 22);
            this.tbRegistNoGuardian.TabIndex = 65;
            this.tbRegistNoGuardian.TextChanged += new System.EventHandler(this.tbRegistNoGuardian_TextChanged);
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new System.Drawing.Point(442, 372);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 95;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // afEnrollment1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(529, 407);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.siticoneSeparator1);
            this.Controls.Add(this.lSchoolYear);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(545, 446);
            this.MinimumSize = new System.Drawing.Size(545, 446);
            this.Name = "afEnrollment1";
            this.ShowIcon = false;
            this.Text = "Nouvelle Inscription :: Inscription";
            this.Load += new System.EventHandler(this.afEnrollment1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailSchoolClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetailGeneralClass)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbSection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOption;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbGeneralClass;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbSchoolClass;
        private System.Windows.Forms.Label lSchoolYear;
        private Siticone.UI.WinForms.SiticoneSeparator siticoneSeparator1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox tbRegistNoStudent;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbLastNameStudent;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox tbMiddleNameStudent;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbFirstNameStudent;
        private System.Windows.Forms.RadioButton rbFemaleStudent;
        private System.Windows.Forms.RadioButton rbMaleStudent;
        private System.Windows.Forms.MaskedTextBox mtbBirthDateStudent;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btnChooseStudent;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnChooseGuardian;
        private System.Windows.Forms.RadioButton rbFemaleGuardian;
        private System.Windows.Forms.RadioButton rbMaleGuardian;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbRelationshipGuardian;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tbPhoneNumberGuardian;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tbFullNameGuardian;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox tbRegistNoGuardian;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.PictureBox pbDetailSchoolClass;
        private System.Windows.Forms.PictureBox pbDetailGeneralClass;
    }
}
