namespace Torsatix.View.Update
{
    partial class ufStudent
    {
        private global::System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lHead = new global::System.Windows.Forms.Label();
            this.label1 = new global::System.Windows.Forms.Label();
            this.tbCode = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.tbRegistrationNumber = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbLastName = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tbMiddleName = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tbFirstName = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.cbGender = new global::System.Windows.Forms.ComboBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.mtbBirthDate = new global::System.Windows.Forms.MaskedTextBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.tbAddress = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.tbPhoneNumber = new global::System.Windows.Forms.TextBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.tbEmail = new global::System.Windows.Forms.TextBox();
            this.btnValidate = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lHead
            //
            this.lHead.AutoSize = true;
            this.lHead.Font = new global::System.Drawing.Font("Cambria", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new global::System.Drawing.Point(11, 9);
            this.lHead.Name = "lHead";
            this.lHead.TabIndex = 0;
            this.lHead.Text = "Modifier élève";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Code";
            //
            // tbCode
            //
            this.tbCode.Location = new global::System.Drawing.Point(146, 42);
            this.tbCode.Name = "tbCode";
            this.tbCode.TabIndex = 2;
            this.tbCode.ReadOnly = true;
            this.tbCode.Size = new global::System.Drawing.Size(240, 22);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(26, 75);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Matricule";
            //
            // tbRegistrationNumber
            //
            this.tbRegistrationNumber.Location = new global::System.Drawing.Point(146, 72);
            this.tbRegistrationNumber.Name = "tbRegistrationNumber";
            this.tbRegistrationNumber.TabIndex = 4;
            this.tbRegistrationNumber.Size = new global::System.Drawing.Size(240, 22);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Nom";
            //
            // tbLastName
            //
            this.tbLastName.Location = new global::System.Drawing.Point(146, 102);
            this.tbLastName.Name = "tbLastName";
            this.tbLastName.TabIndex = 6;
            this.tbLastName.Size = new global::System.Drawing.Size(240, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Post-nom";
            //
            // tbMiddleName
            //
            this.tbMiddleName.Location = new global::System.Drawing.Point(146, 132);
            this.tbMiddleName.Name = "tbMiddleName";
            this.tbMiddleName.TabIndex = 8;
            this.tbMiddleName.Size = new global::System.Drawing.Size(240, 22);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Prénom";
            //
            // tbFirstName
            //
            this.tbFirstName.Location = new global::System.Drawing.Point(146, 162);
            this.tbFirstName.Name = "tbFirstName";
            this.tbFirstName.TabIndex = 10;
            this.tbFirstName.Size = new global::System.Drawing.Size(240, 22);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(26, 195);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Genre";
            //
            // cbGender
            //
            this.cbGender.Location = new global::System.Drawing.Point(146, 192);
            this.cbGender.Name = "cbGender";
            this.cbGender.TabIndex = 12;
            this.cbGender.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGender.FormattingEnabled = true;
            this.cbGender.Size = new global::System.Drawing.Size(240, 21);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(26, 225);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Date de naissance";
            //
            // mtbBirthDate
            //
            this.mtbBirthDate.Location = new global::System.Drawing.Point(146, 222);
            this.mtbBirthDate.Name = "mtbBirthDate";
            this.mtbBirthDate.TabIndex = 14;
            this.mtbBirthDate.Mask = "00/00/0000";
            this.mtbBirthDate.Size = new global::System.Drawing.Size(100, 22);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(26, 255);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "Adresse";
            //
            // tbAddress
            //
            this.tbAddress.Location = new global::System.Drawing.Point(146, 252);
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.TabIndex = 16;
            this.tbAddress.Size = new global::System.Drawing.Size(240, 22);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(26, 285);
            this.label9.Name = "label9";
            this.label9.TabIndex = 17;
            this.label9.Text = "Téléphone";
            //
            // tbPhoneNumber
            //
            this.tbPhoneNumber.Location = new global::System.Drawing.Point(146, 282);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.TabIndex = 18;
            this.tbPhoneNumber.Size = new global::System.Drawing.Size(240, 22);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(26, 315);
            this.label10.Name = "label10";
            this.label10.TabIndex = 19;
            this.label10.Text = "Email";
            //
            // tbEmail
            //
            this.tbEmail.Location = new global::System.Drawing.Point(146, 312);
            this.tbEmail.Name = "tbEmail";
            this.tbEmail.TabIndex = 20;
            this.tbEmail.Size = new global::System.Drawing.Size(240, 22);
            //
            // btnValidate
            //
            this.btnValidate.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new global::System.Drawing.Point(311, 346);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new global::System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 21;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new global::System.EventHandler(this.btnValidate_Click);
            //
            // ufStudent
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(420, 382);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbPhoneNumber);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.mtbBirthDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbGender);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbMiddleName);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbRegistrationNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ufStudent";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Modifier élève";
            this.Load += new global::System.EventHandler(this.ufStudent_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbCode;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbRegistrationNumber;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbLastName;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.TextBox tbMiddleName;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox tbFirstName;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.ComboBox cbGender;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.MaskedTextBox mtbBirthDate;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.TextBox tbAddress;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.TextBox tbPhoneNumber;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.TextBox tbEmail;
        private global::System.Windows.Forms.Button btnValidate;
    }
}
