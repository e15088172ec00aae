namespace Torsatix.View.Update
{
    partial class ufSchoolClass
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
            this.cbGeneralClass = new global::System.Windows.Forms.ComboBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbDistinctive = new global::System.Windows.Forms.TextBox();
            this.label4 = new global::System.Windows.Forms.Label();
            this.cbTeacher = new global::System.Windows.Forms.ComboBox();
            this.label5 = new global::System.Windows.Forms.Label();
            this.cbClassroom = new global::System.Windows.Forms.ComboBox();
            this.label6 = new global::System.Windows.Forms.Label();
            this.cbStatus = new global::System.Windows.Forms.ComboBox();
            this.label7 = new global::System.Windows.Forms.Label();
            this.nudCapacity = new global::CysaNo.SellaraNumericUpDown();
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
            this.lHead.Text = "Ajouter une classe";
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
            this.label2.Text = "Classe générale";
            //
            // cbGeneralClass
            //
            this.cbGeneralClass.Location = new global::System.Drawing.Point(146, 72);
            this.cbGeneralClass.Name = "cbGeneralClass";
            this.cbGeneralClass.TabIndex = 4;
            this.cbGeneralClass.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbGeneralClass.FormattingEnabled = true;
            this.cbGeneralClass.Size = new global::System.Drawing.Size(240, 21);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Distinctif";
            //
            // tbDistinctive
            //
            this.tbDistinctive.Location = new global::System.Drawing.Point(146, 102);
            this.tbDistinctive.Name = "tbDistinctive";
            this.tbDistinctive.TabIndex = 6;
            this.tbDistinctive.Size = new global::System.Drawing.Size(240, 22);
            //
            // label4
            //
            this.label4.AutoSize = true;
            this.label4.Location = new global::System.Drawing.Point(26, 135);
            this.label4.Name = "label4";
            this.label4.TabIndex = 7;
            this.label4.Text = "Titulaire";
            //
            // cbTeacher
            //
            this.cbTeacher.Location = new global::System.Drawing.Point(146, 132);
            this.cbTeacher.Name = "cbTeacher";
            this.cbTeacher.TabIndex = 8;
            this.cbTeacher.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTeacher.FormattingEnabled = true;
            this.cbTeacher.Size = new global::System.Drawing.Size(240, 21);
            //
            // label5
            //
            this.label5.AutoSize = true;
            this.label5.Location = new global::System.Drawing.Point(26, 165);
            this.label5.Name = "label5";
            this.label5.TabIndex = 9;
            this.label5.Text = "Salle de classe";
            //
            // cbClassroom
            //
            this.cbClassroom.Location = new global::System.Drawing.Point(146, 162);
            this.cbClassroom.Name = "cbClassroom";
            this.cbClassroom.TabIndex = 10;
            this.cbClassroom.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbClassroom.FormattingEnabled = true;
            this.cbClassroom.Size = new global::System.Drawing.Size(240, 21);
            //
            // label6
            //
            this.label6.AutoSize = true;
            this.label6.Location = new global::System.Drawing.Point(26, 195);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Statut";
            //
            // cbStatus
            //
            this.cbStatus.Location = new global::System.Drawing.Point(146, 192);
            this.cbStatus.Name = "cbStatus";
            this.cbStatus.TabIndex = 12;
            this.cbStatus.DropDownStyle = global::System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatus.FormattingEnabled = true;
            this.cbStatus.Size = new global::System.Drawing.Size(240, 21);
            //
            // label7
            //
            this.label7.AutoSize = true;
            this.label7.Location = new global::System.Drawing.Point(26, 225);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Capacité (élèves)";
            //
            // nudCapacity
            //
            this.nudCapacity.Location = new global::System.Drawing.Point(146, 222);
            this.nudCapacity.Name = "nudCapacity";
            this.nudCapacity.TabIndex = 14;
            this.nudCapacity.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudCapacity.Size = new global::System.Drawing.Size(100, 22);
            //
            // btnValidate
            //
            this.btnValidate.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new global::System.Drawing.Point(311, 256);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new global::System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 15;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new global::System.EventHandler(this.btnValidate_Click);
            //
            // ufSchoolClass
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(420, 292);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.nudCapacity);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.cbStatus);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cbClassroom);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cbTeacher);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbDistinctive);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cbGeneralClass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ufSchoolClass";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajouter une classe";
            this.Load += new global::System.EventHandler(this.ufSchoolClass_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbCode;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.ComboBox cbGeneralClass;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbDistinctive;
        private global::System.Windows.Forms.Label label4;
        private global::System.Windows.Forms.ComboBox cbTeacher;
        private global::System.Windows.Forms.Label label5;
        private global::System.Windows.Forms.ComboBox cbClassroom;
        private global::System.Windows.Forms.Label label6;
        private global::System.Windows.Forms.ComboBox cbStatus;
        private global::System.Windows.Forms.Label label7;
        private global::CysaNo.SellaraNumericUpDown nudCapacity;
        private global::System.Windows.Forms.Button btnValidate;
    }
}
