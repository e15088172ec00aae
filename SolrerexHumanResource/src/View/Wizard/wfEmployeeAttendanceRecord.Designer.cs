namespace Solrerex.HumanResource.View.Wizard
{
    partial class wfEmployeeAttendanceRecord
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.lHead = new System.Windows.Forms.Label();
            this.cbAttendance = new System.Windows.Forms.ComboBox();
            this.cbEmployee = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnChooseEmployee = new System.Windows.Forms.Button();
            this.btnChooseAttendance = new System.Windows.Forms.Button();
            this.tbCode = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.rbPresent = new System.Windows.Forms.RadioButton();
            this.rbAbsent = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.mtbExpectedEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.mtbExpectedExitTime = new System.Windows.Forms.MaskedTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.mtbExpectedBreakDuration = new System.Windows.Forms.MaskedTextBox();
            this.tbJustification = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbObservation = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.mtbJustificationDate = new System.Windows.Forms.MaskedTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.mtbBreakDuration = new System.Windows.Forms.MaskedTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.mtbExitTime = new System.Windows.Forms.MaskedTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.mtbEntryTime = new System.Windows.Forms.MaskedTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.mtbLatetime = new System.Windows.Forms.MaskedTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.mtbOvertime = new System.Windows.Forms.MaskedTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.mtbWorkedTime = new System.Windows.Forms.MaskedTextBox();
            this.mtbCreatedAt = new System.Windows.Forms.MaskedTextBox();
            this.mtbUpdatedAt = new System.Windows.Forms.MaskedTextBox();
            this.btnValidate = new System.Windows.Forms.Button();
            this.cbCreatedBy = new System.Windows.Forms.ComboBox();
            this.cbUpdatedBy = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lHead
            // 
            this.lHead.AutoSize = true;
            this.lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new System.Drawing.Point(12, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new System.Drawing.Size(224, 19);
            this.lHead.TabIndex = 8;
            this.lHead.Text = "Utilitaire présence employé.e";
            // 
            // cbAttendance
            // 
            this.cbAttendance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbAttendance.FormattingEnabled = true;
            this.cbAttendance.Location = new System.Drawing.Point(134, 65);
            this.cbAttendance.Name = "cbAttendance";
            this.cbAttendance.Size = new System.Drawing.Size(350, 21);
            this.cbAttendance.TabIndex = 9;
            this.cbAttendance.SelectedIndexChanged += new System.EventHandler(this.cbAttendance_SelectedIndexChanged);
            // 
            // cbEmployee
            // 
            this.cbEmployee.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbEmployee.FormattingEnabled = true;
            this.cbEmployee.Location = new System.Drawing.Point(134, 133);
            this.cbEmployee.Name = "cbEmployee";
            this.cbEmployee.Size = new System.Drawing.Size(350, 21);
            this.cbEmployee.TabIndex = 10;
            this.cbEmployee.SelectedIndexChanged += new System.EventHandler(this.cbEmployee_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 68);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(115, 13);
            this.label1.TabIndex = 11;
            this.label1.Text = "Journal de présences";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 136);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 13);
            this.label2.TabIndex = 12;
            this.label2.Text = "Employé.e";
            // 
            // btnChooseEmployee
            // 
            this.btnChooseEmployee.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnChooseEmployee.Location = new System.Drawing.Point(490, 132);
            this.btnChooseEmployee.Name = "btnChooseEmployee";
            this.btnChooseEmployee.Size = new System.Drawing.Size(26, 23);
            this.btnChooseEmployee.TabIndex = 126;
            this.btnChooseEmployee.Text = "...";
            this.btnChooseEmployee.UseVisualStyleBackColor = true;
            this.btnChooseEmployee.Click += new System.EventHandler(this.btnChooseEmployee_Click);
            // 
            // btnChooseAttendance
            // 
            this.btnChooseAttendance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btnChooseAttendance.Location = new System.Drawing.Point(490, 64);
            this.btnChooseAttendance.Name = "btnChooseAttendance";
            this.btnChooseAttendance.Size = new System.Drawing.Size(26, 23);
            this.btnChooseAttendance.TabIndex = 127;
            this.btnChooseAttendance.Text = "...";
            this.btnChooseAttendance.UseVisualStyleBackColor = true;
            this.btnChooseAttendance.Click += new System.EventHandler(this.btnChooseAttendance_Click);
            // 
            // tbCode
            // 
            this.tbCode.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbCode.Location = new System.Drawing.Point(134, 37);
            this.tbCode.Name = "tbCode";
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new System.Drawing.Size(279, 22);
            this.tbCode.TabIndex = 128;
            // 
            // label3
            // 
            this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 129;
            this.label3.Text = "Code";
            // 
            // rbPresent
            // 
            this.rbPresent.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbPresent.AutoSize = true;
            this.rbPresent.Location = new System.Drawing.Point(134, 160);
            this.rbPresent.Name = "rbPresent";
            this.rbPresent.Size = new System.Drawing.Size(72, 17);
            this.rbPresent.TabIndex = 130;
            this.rbPresent.TabStop = true;
            this.rbPresent.Text = "Présent.e";
            this.rbPresent.UseVisualStyleBackColor = true;
            // 
            // rbAbsent
            // 
            this.rbAbsent.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.rbAbsent.AutoSize = true;
            this.rbAbsent.Location = new System.Drawing.Point(212, 160);
            this.rbAbsent.Name = "rbAbsent";
            this.rbAbsent.Size = new System.Drawing.Size(70, 17);
            this.rbAbsent.TabIndex = 131;
            this.rbAbsent.TabStop = true;
            this.rbAbsent.Text = "Absent.e";
            this.rbAbsent.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(13, 162);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 13);
            this.label4.TabIndex = 132;
            this.label4.Text = "Type pointage";
            // 
            // mtbExpectedEntryTime
            // 
            this.mtbExpectedEntryTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbExpectedEntryTime.Location = new System.Drawing.Point(134, 105);
            this.mtbExpectedEntryTime.Mask = "00:00";
            this.mtbExpectedEntryTime.Name = "mtbExpectedEntryTime";
            this.mtbExpectedEntryTime.Size = new System.Drawing.Size(85, 22);
            this.mtbExpectedEntryTime.TabIndex = 133;
            this.mtbExpectedEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // label5
            // 
            this.label5.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(131, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 13);
            this.label5.TabIndex = 134;
            this.label5.Text = "Hrs prév. entrée";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(222, 89);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(84, 13);
            this.label6.TabIndex = 136;
            this.label6.Text = "Hrs prév. sortie";
            // 
            // mtbExpectedExitTime
            // 
            this.mtbExpectedExitTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbExpectedExitTime.Location = new System.Drawing.Point(225, 105);
            this.mtbExpectedExitTime.Mask = "00:00";
            this.mtbExpectedExitTime.Name = "mtbExpectedExitTime";
            this.mtbExpectedExitTime.Size = new System.Drawing.Size(85, 22);
            this.mtbExpectedExitTime.TabIndex = 135;
            this.mtbExpectedExitTime.ValidatingType = typeof(System.DateTime);
            // 
            // label7
            // 
            this.label7.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(313, 89);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 13);
            this.label7.TabIndex = 138;
            this.label7.Text = "Durée pause prév.";
            // 
            // mtbExpectedBreakDuration
            // 
            this.mtbExpectedBreakDuration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbExpectedBreakDuration.Location = new System.Drawing.Point(316, 105);
            this.mtbExpectedBreakDuration.Mask = "00:00";
            this.mtbExpectedBreakDuration.Name = "mtbExpectedBreakDuration";
            this.mtbExpectedBreakDuration.Size = new System.Drawing.Size(97, 22);
            this.mtbExpectedBreakDuration.TabIndex = 137;
            this.mtbExpectedBreakDuration.ValidatingType = typeof(System.DateTime);
            // 
            // tbJustification
            // 
            this.tbJustification.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbJustification.Location = new System.Drawing.Point(134, 265);
            this.tbJustification.Multiline = true;
            this.tbJustification.Name = "tbJustification";
            this.tbJustification.ReadOnly = true;
            this.tbJustification.Size = new System.Drawing.Size(279, 38);
            this.tbJustification.TabIndex = 139;
            this.tbJustification.TextChanged += new System.EventHandler(this.tbJustification_TextChanged);
            // 
            // label8
            // 
            this.label8.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(13, 268);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(69, 13);
            this.label8.TabIndex = 140;
            this.label8.Text = "Justification";
            // 
            // label9
            // 
            this.label9.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(13, 312);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(70, 13);
            this.label9.TabIndex = 142;
            this.label9.Text = "Observation";
            // 
            // tbObservation
            // 
            this.tbObservation.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.tbObservation.Location = new System.Drawing.Point(134, 309);
            this.tbObservation.Multiline = true;
            this.tbObservation.Name = "tbObservation";
            this.tbObservation.Size = new System.Drawing.Size(382, 38);
            this.tbObservation.TabIndex = 141;
            // 
            // label10
            // 
            this.label10.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(416, 265);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 144;
            this.label10.Text = "Date justification";
            // 
            // mtbJustificationDate
            // 
            this.mtbJustificationDate.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbJustificationDate.Location = new System.Drawing.Point(419, 281);
            this.mtbJustificationDate.Mask = "00/00/0000 00:00";
            this.mtbJustificationDate.Name = "mtbJustificationDate";
            this.mtbJustificationDate.ReadOnly = true;
            this.mtbJustificationDate.Size = new System.Drawing.Size(97, 22);
            this.mtbJustificationDate.TabIndex = 143;
            this.mtbJustificationDate.ValidatingType = typeof(System.DateTime);
            // 
            // label11
            // 
            this.label11.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(313, 180);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(37, 13);
            this.label11.TabIndex = 150;
            this.label11.Text = "Pause";
            // 
            // mtbBreakDuration
            // 
            this.mtbBreakDuration.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbBreakDuration.Location = new System.Drawing.Point(316, 196);
            this.mtbBreakDuration.Mask = "00:00";
            this.mtbBreakDuration.Name = "mtbBreakDuration";
            this.mtbBreakDuration.ReadOnly = true;
            this.mtbBreakDuration.Size = new System.Drawing.Size(97, 22);
            this.mtbBreakDuration.TabIndex = 149;
            this.mtbBreakDuration.ValidatingType = typeof(System.DateTime);
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(222, 180);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(70, 13);
            this.label12.TabIndex = 148;
            this.label12.Text = "Heure sortie";
            // 
            // mtbExitTime
            // 
            this.mtbExitTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbExitTime.Location = new System.Drawing.Point(225, 196);
            this.mtbExitTime.Mask = "00:00";
            this.mtbExitTime.Name = "mtbExitTime";
            this.mtbExitTime.ReadOnly = true;
            this.mtbExitTime.Size = new System.Drawing.Size(85, 22);
            this.mtbExitTime.TabIndex = 147;
            this.mtbExitTime.ValidatingType = typeof(System.DateTime);
            // 
            // label13
            // 
            this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(131, 180);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(74, 13);
            this.label13.TabIndex = 146;
            this.label13.Text = "Heure entrée";
            // 
            // mtbEntryTime
            // 
            this.mtbEntryTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbEntryTime.Location = new System.Drawing.Point(134, 196);
            this.mtbEntryTime.Mask = "00:00";
            this.mtbEntryTime.Name = "mtbEntryTime";
            this.mtbEntryTime.ReadOnly = true;
            this.mtbEntryTime.Size = new System.Drawing.Size(85, 22);
            this.mtbEntryTime.TabIndex = 145;
            this.mtbEntryTime.ValidatingType = typeof(System.DateTime);
            // 
            // label14
            // 
            this.label14.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(131, 221);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(41, 13);
            this.label14.TabIndex = 152;
            this.label14.Text = "Retard";
            // 
            // mtbLatetime
            // 
            this.mtbLatetime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbLatetime.Location = new System.Drawing.Point(134, 237);
            this.mtbLatetime.Mask = "00:00";
            this.mtbLatetime.Name = "mtbLatetime";
            this.mtbLatetime.ReadOnly = true;
            this.mtbLatetime.Size = new System.Drawing.Size(85, 22);
            this.mtbLatetime.TabIndex = 151;
            this.mtbLatetime.ValidatingType = typeof(System.DateTime);
            // 
            // label15
            // 
            this.label15.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(222, 221);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(78, 13);
            this.label15.TabIndex = 154;
            this.label15.Text = "Heures suppl.";
            // 
            // mtbOvertime
            // 
            this.mtbOvertime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbOvertime.Location = new System.Drawing.Point(225, 237);
            this.mtbOvertime.Mask = "00:00";
            this.mtbOvertime.Name = "mtbOvertime";
            this.mtbOvertime.ReadOnly = true;
            this.mtbOvertime.Size = new System.Drawing.Size(85, 22);
            this.mtbOvertime.TabIndex = 153;
            this.mtbOvertime.ValidatingType = typeof(System.DateTime);
            // 
            // label16
            // 
            this.label16.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(416, 180);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(64, 13);
            this.label16.TabIndex = 156;
            this.label16.Text = "Temps trav.";
            // 
            // mtbWorkedTime
            // 
            this.mtbWorkedTime.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbWorkedTime.Location = new System.Drawing.Point(419, 196);
            this.mtbWorkedTime.Mask = "00:00";
            this.mtbWorkedTime.Name = "mtbWorkedTime";
            this.mtbWorkedTime.ReadOnly = true;
            this.mtbWorkedTime.Size = new System.Drawing.Size(97, 22);
            this.mtbWorkedTime.TabIndex = 155;
            this.mtbWorkedTime.ValidatingType = typeof(System.DateTime);
            // 
            // mtbCreatedAt
            // 
            this.mtbCreatedAt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbCreatedAt.Location = new System.Drawing.Point(419, 366);
            this.mtbCreatedAt.Mask = "00/00/0000 00:00";
            this.mtbCreatedAt.Name = "mtbCreatedAt";
            this.mtbCreatedAt.ReadOnly = true;
            this.mtbCreatedAt.Size = new System.Drawing.Size(97, 22);
            this.mtbCreatedAt.TabIndex = 157;
            this.mtbCreatedAt.ValidatingType = typeof(System.DateTime);
            // 
            // mtbUpdatedAt
            // 
            this.mtbUpdatedAt.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.mtbUpdatedAt.Location = new System.Drawing.Point(419, 407);
            this.mtbUpdatedAt.Mask = "00/00/0000 00:00";
            this.mtbUpdatedAt.Name = "mtbUpdatedAt";
            this.mtbUpdatedAt.ReadOnly = true;
            this.mtbUpdatedAt.Size = new System.Drawing.Size(97, 22);
            this.mtbUpdatedAt.TabIndex = 159;
            this.mtbUpdatedAt.ValidatingType = typeof(System.DateTime);
            // 
            // btnValidate
            // 
            this.btnValidate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new System.Drawing.Point(441, 441);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 163;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new System.EventHandler(this.btnValidate_Click);
            // 
            // cbCreatedBy
            // 
            this.cbCreatedBy.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbCreatedBy.Enabled = false;
            this.cbCreatedBy.FormattingEnabled = true;
            this.cbCreatedBy.Location = new System.Drawing.Point(134, 367);
            this.cbCreatedBy.Name = "cbCreatedBy";
            this.cbCreatedBy.Size = new System.Drawing.Size(279, 21);
            this.cbCreatedBy.TabIndex = 164;
            // 
            // cbUpdatedBy
            // 
            this.cbUpdatedBy.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.cbUpdatedBy.Enabled = false;
            this.cbUpdatedBy.FormattingEnabled = true;
            this.cbUpdatedBy.Location = new System.Drawing.Point(134, 408);
            this.cbUpdatedBy.Name = "cbUpdatedBy";
            this.cbUpdatedBy.Size = new System.Drawing.Size(279, 21);
            this.cbUpdatedBy.TabIndex = 165;
            // 
            // label19
            // 
            this.label19.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(131, 350);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(51, 13);
            this.label19.TabIndex = 166;
            this.label19.Text = "Création";
            // 
            // label20
            // 
            this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(131, 391);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(73, 13);
            this.label20.TabIndex = 167;
            this.label20.Text = "Modification";
            // 
            // wfEmployeeAttendanceRecord
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 476);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.cbUpdatedBy);
            this.Controls.Add(this.cbCreatedBy);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.mtbUpdatedAt);
            this.Controls.Add(this.mtbCreatedAt);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.mtbWorkedTime);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.mtbOvertime);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.mtbLatetime);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mtbBreakDuration);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.mtbExitTime);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mtbEntryTime);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.mtbJustificationDate);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbObservation);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbJustification);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.mtbExpectedBreakDuration);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.mtbExpectedExitTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.mtbExpectedEntryTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.rbAbsent);
            this.Controls.Add(this.rbPresent);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.btnChooseAttendance);
            this.Controls.Add(this.btnChooseEmployee);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbEmployee);
            this.Controls.Add(this.cbAttendance);
            this.Controls.Add(this.lHead);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(544, 515);
            this.MinimumSize = new System.Drawing.Size(544, 515);
            this.Name = "wfEmployeeAttendanceRecord";
            this.ShowIcon = false;
            this.Text = "Utilitaire présence employé.e :: RH";
            this.Load += new System.EventHandler(this.wfEmployeeAttendanceRecord_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.ComboBox cbAttendance;
        private System.Windows.Forms.ComboBox cbEmployee;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnChooseEmployee;
        private System.Windows.Forms.Button btnChooseAttendance;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton rbPresent;
        private System.Windows.Forms.RadioButton rbAbsent;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.MaskedTextBox mtbExpectedEntryTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.MaskedTextBox mtbExpectedExitTime;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.MaskedTextBox mtbExpectedBreakDuration;
        private System.Windows.Forms.TextBox tbJustification;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbObservation;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.MaskedTextBox mtbJustificationDate;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.MaskedTextBox mtbBreakDuration;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.MaskedTextBox mtbExitTime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.MaskedTextBox mtbEntryTime;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox mtbLatetime;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.MaskedTextBox mtbOvertime;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.MaskedTextBox mtbWorkedTime;
        private System.Windows.Forms.MaskedTextBox mtbCreatedAt;
        private System.Windows.Forms.MaskedTextBox mtbUpdatedAt;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.ComboBox cbCreatedBy;
        private System.Windows.Forms.ComboBox cbUpdatedBy;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
    }
}
