namespace Torsatix.View.Detail
{
    partial class vfGuardianAssignment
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
            this.tbStudent = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbGuardian = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.tbPhoneNumber = new global::System.Windows.Forms.TextBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tbRelationship = new global::System.Windows.Forms.TextBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.tbPrimaryGuardian = new global::System.Windows.Forms.TextBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.tbLegalGuardian = new global::System.Windows.Forms.TextBox();
            this.label8 = new global::System.Windows.Forms.Label();
            this.tbActive = new global::System.Windows.Forms.TextBox();
            this.label9 = new global::System.Windows.Forms.Label();
            this.tbPeriod = new global::System.Windows.Forms.TextBox();
            this.label10 = new global::System.Windows.Forms.Label();
            this.tbNotes = new global::System.Windows.Forms.TextBox();
            this.btnOK = new global::System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // lHead
            //
            this.lHead.AutoSize = true;
            this.lHead.Font = new global::System.Drawing.Font("Cambria", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new global::System.Drawing.Point(11, 9);
            this.lHead.Name = "lHead";
            this.lHead.TabIndex = 0;
            this.lHead.Text = "Affectation tuteur";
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
            this.tbCode.Size = new global::System.Drawing.Size(280, 22);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(26, 75);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Elève";
            //
            // tbStudent
            //
            this.tbStudent.Location = new global::System.Drawing.Point(146, 72);
            this.tbStudent.Name = "tbStudent";
            this.tbStudent.TabIndex = 4;
            this.tbStudent.ReadOnly = true;
            this.tbStudent.Size = new global::System.Drawing.Size(280, 22);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Tuteur";
            //
            // tbGuardian
            //
            this.tbGuardian.Location = new global::System.Drawing.Point(146, 102);
            this.tbGuardian.Name = "tbGuardian";
            this.tbGuardian.TabIndex = 6;
            this.tbGuardian.ReadOnly = true;
            this.tbGuardian.Size = new global::System.Drawing.Size(280, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Téléphone tuteur";
            //
            // tbPhoneNumber
            //
            this.tbPhoneNumber.Location = new global::System.Drawing.Point(146, 132);
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            this.tbPhoneNumber.TabIndex = 8;
            this.tbPhoneNumber.ReadOnly = true;
            this.tbPhoneNumber.Size = new global::System.Drawing.Size(280, 22);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Lien de parenté";
            //
            // tbRelationship
            //
            this.tbRelationship.Location = new global::System.Drawing.Point(146, 162);
            this.tbRelationship.Name = "tbRelationship";
            this.tbRelationship.TabIndex = 10;
            this.tbRelationship.ReadOnly = true;
            this.tbRelationship.Size = new global::System.Drawing.Size(280, 22);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(26, 195);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Tuteur principal";
            //
            // tbPrimaryGuardian
            //
            this.tbPrimaryGuardian.Location = new global::System.Drawing.Point(146, 192);
            this.tbPrimaryGuardian.Name = "tbPrimaryGuardian";
            this.tbPrimaryGuardian.TabIndex = 12;
            this.tbPrimaryGuardian.ReadOnly = true;
            this.tbPrimaryGuardian.Size = new global::System.Drawing.Size(280, 22);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(26, 225);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Tuteur légal";
            //
            // tbLegalGuardian
            //
            this.tbLegalGuardian.Location = new global::System.Drawing.Point(146, 222);
            this.tbLegalGuardian.Name = "tbLegalGuardian";
            this.tbLegalGuardian.TabIndex = 14;
            this.tbLegalGuardian.ReadOnly = true;
            this.tbLegalGuardian.Size = new global::System.Drawing.Size(280, 22);
            //
            // label8
            //
            this.label8.AutoSize = true;
            this.label8.Location = new global::System.Drawing.Point(26, 255);
            this.label8.Name = "label8";
            this.label8.TabIndex = 15;
            this.label8.Text = "Active";
            //
            // tbActive
            //
            this.tbActive.Location = new global::System.Drawing.Point(146, 252);
            this.tbActive.Name = "tbActive";
            this.tbActive.TabIndex = 16;
            this.tbActive.ReadOnly = true;
            this.tbActive.Size = new global::System.Drawing.Size(280, 22);
            //
            // label9
            //
            this.label9.AutoSize = true;
            this.label9.Location = new global::System.Drawing.Point(26, 285);
            this.label9.Name = "label9";
            this.label9.TabIndex = 17;
            this.label9.Text = "Période";
            //
            // tbPeriod
            //
            this.tbPeriod.Location = new global::System.Drawing.Point(146, 282);
            this.tbPeriod.Name = "tbPeriod";
            this.tbPeriod.TabIndex = 18;
            this.tbPeriod.ReadOnly = true;
            this.tbPeriod.Size = new global::System.Drawing.Size(280, 22);
            //
            // label10
            //
            this.label10.AutoSize = true;
            this.label10.Location = new global::System.Drawing.Point(26, 315);
            this.label10.Name = "label10";
            this.label10.TabIndex = 19;
            this.label10.Text = "Notes";
            //
            // tbNotes
            //
            this.tbNotes.Location = new global::System.Drawing.Point(146, 312);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.TabIndex = 20;
            this.tbNotes.ReadOnly = true;
            this.tbNotes.Multiline = true;
            this.tbNotes.Size = new global::System.Drawing.Size(280, 50);
            //
            // btnOK
            //
            this.btnOK.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new global::System.Drawing.Point(351, 374);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new global::System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 21;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new global::System.EventHandler(this.btnOK_Click);
            //
            // vfGuardianAssignment
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(446, 410);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.tbPeriod);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbActive);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.tbLegalGuardian);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tbPrimaryGuardian);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tbRelationship);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tbPhoneNumber);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbGuardian);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbStudent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "vfGuardianAssignment";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Détails affectation tuteur";
            this.Load += new global::System.EventHandler(this.vfGuardianAssignment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbCode;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbStudent;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbGuardian;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.TextBox tbPhoneNumber;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox tbRelationship;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.TextBox tbPrimaryGuardian;
        private global::System.Windows.Forms.Label label7;
        private global::System.Windows.Forms.TextBox tbLegalGuardian;
        private global::System.Windows.Forms.Label label8;
        private global::System.Windows.Forms.TextBox tbActive;
        private global::System.Windows.Forms.Label label9;
        private global::System.Windows.Forms.TextBox tbPeriod;
        private global::System.Windows.Forms.Label label10;
        private global::System.Windows.Forms.TextBox tbNotes;
        private global::System.Windows.Forms.Button btnOK;
    }
}
