namespace Torsatix.View.Create
{
    partial class afGuardianAssignment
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
            this.cbStudent = new global::System.Windows.Forms.ComboBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.cbGuardian = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbRelationship = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.mtbStartDate = new global::System.Windows.Forms.MaskedTextBox();
            this.checkPrimaryGuardian = new global::System.Windows.Forms.CheckBox();
            this.checkLegalGuardian = new global::System.Windows.Forms.CheckBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.tbNotes = new global::System.Windows.Forms.TextBox();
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
            this.lHead.Text = "Ajouter affectation tuteur";
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(26, 45);
            this.label1.Name = "label1";
            this.label1.TabIndex = 1;
            this.label1.Text = "Elève";
            //
            // cbStudent
            //
            this.cbStudent.Location = new global::System.Drawing.Point(146, 42);
            this.cbStudent.Name = "cbStudent";
            this.cbStudent.TabIndex = 2;
            this.cbStudent.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStudent.FormattingEnabled = true;
            this.cbStudent.Size = new global::System.Drawing.Size(280, 21);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(26, 75);
            this.label2.Name = "label2";
            this.label2.TabIndex = 3;
            this.label2.Text = "Tuteur";
            //
            // cbGuardian
            //
            this.cbGuardian.Location = new global::System.Drawing.Point(146, 72);
            this.cbGuardian.Name = "cbGuardian";
            this.cbGuardian.TabIndex = 4;
            this.cbGuardian.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGuardian.FormattingEnabled = true;
            this.cbGuardian.Size = new global::System.Drawing.Size(280, 21);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Lien de parenté";
            //
            // tbRelationship
            //
            this.tbRelationship.Location = new global::System.Drawing.Point(146, 102);
            this.tbRelationship.Name = "tbRelationship";
            this.tbRelationship.TabIndex = 6;
            this.tbRelationship.Size = new global::System.Drawing.Size(280, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Date début";
            //
            // mtbStartDate
            //
            this.mtbStartDate.Location = new global::System.Drawing.Point(146, 132);
            this.mtbStartDate.Name = "mtbStartDate";
            this.mtbStartDate.TabIndex = 8;
            this.mtbStartDate.Mask = "00/00/0000";
            this.mtbStartDate.Size = new global::System.Drawing.Size(100, 22);
            //
            // checkPrimaryGuardian
            //
            this.checkPrimaryGuardian.Location = new global::System.Drawing.Point(146, 162);
            this.checkPrimaryGuardian.Name = "checkPrimaryGuardian";
            this.checkPrimaryGuardian.TabIndex = 9;
            this.checkPrimaryGuardian.AutoSize = true;
            this.checkPrimaryGuardian.Text = "Tuteur principal";
            this.checkPrimaryGuardian.UseVisualStyleBackColor = true;
            //
            // checkLegalGuardian
            //
            this.checkLegalGuardian.Location = new global::System.Drawing.Point(146, 192);
            this.checkLegalGuardian.Name = "checkLegalGuardian";
            this.checkLegalGuardian.TabIndex = 10;
            this.checkLegalGuardian.AutoSize = true;
            this.checkLegalGuardian.Text = "Tuteur légal";
            this.checkLegalGuardian.UseVisualStyleBackColor = true;
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 225);
            this.label5.Name = "label5";
            this.label5.TabIndex = 11;
            this.label5.Text = "Notes";
            //
            // tbNotes
            //
            this.tbNotes.Location = new global::System.Drawing.Point(146, 222);
            this.tbNotes.Name = "tbNotes";
            this.tbNotes.TabIndex = 12;
            this.tbNotes.Multiline = true;
            this.tbNotes.Size = new global::System.Drawing.Size(280, 50);
            //
            // btnValidate
            //
            this.btnValidate.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new global::System.Drawing.Point(351, 284);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new global::System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 13;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new global::System.EventHandler(this.btnValidate_Click);
            //
            // afGuardianAssignment
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(446, 320);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.tbNotes);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.checkLegalGuardian);
            this.Controls.Add(this.checkPrimaryGuardian);
            this.Controls.Add(this.mtbStartDate);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbRelationship);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbGuardian);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbStudent);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "afGuardianAssignment";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajouter affectation tuteur";
            this.Load += new global::System.EventHandler(this.afGuardianAssignment_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.ComboBox cbStudent;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.ComboBox cbGuardian;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbRelationship;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.MaskedTextBox mtbStartDate;
        private global::System.Windows.Forms.CheckBox checkPrimaryGuardian;
        private global::System.Windows.Forms.CheckBox checkLegalGuardian;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.TextBox tbNotes;
        private global::System.Windows.Forms.Button btnValidate;
    }
}
