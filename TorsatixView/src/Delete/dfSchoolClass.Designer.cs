namespace Torsatix.View.Delete
{
    partial class dfSchoolClass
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
            this.lImpSuppr = new global::System.Windows.Forms.Label();
            this.btnDelete = new global::System.Windows.Forms.Button();
            this.lNbEnrollments = new global::System.Windows.Forms.Label();
            this.tbTitle = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.separator1 = new global::ReaLTaiizor.Controls.Separator();
            this.label1 = new global::System.Windows.Forms.Label();
            this.lHead = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lImpSuppr
            //
            this.lImpSuppr.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lImpSuppr.AutoSize = true;
            this.lImpSuppr.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lImpSuppr.ForeColor = global::System.Drawing.Color.Red;
            this.lImpSuppr.Location = new global::System.Drawing.Point(12, 112);
            this.lImpSuppr.Name = "lImpSuppr";
            this.lImpSuppr.Size = new global::System.Drawing.Size(145, 13);
            this.lImpSuppr.TabIndex = 48;
            this.lImpSuppr.Text = "Impossible de supprimer ...";
            this.lImpSuppr.Visible = false;
            //
            // btnDelete
            //
            this.btnDelete.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new global::System.Drawing.Point(282, 107);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 47;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            //
            // lNbEnrollments
            //
            this.lNbEnrollments.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.lNbEnrollments.AutoSize = true;
            this.lNbEnrollments.Location = new global::System.Drawing.Point(117, 78);
            this.lNbEnrollments.Name = "lNbEnrollments";
            this.lNbEnrollments.Size = new global::System.Drawing.Size(11, 13);
            this.lNbEnrollments.TabIndex = 46;
            this.lNbEnrollments.Text = "-";
            //
            // tbTitle
            //
            this.tbTitle.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.tbTitle.Location = new global::System.Drawing.Point(120, 37);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.ReadOnly = true;
            this.tbTitle.Size = new global::System.Drawing.Size(224, 22);
            this.tbTitle.TabIndex = 45;
            //
            // label2
            //
            this.label2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(26, 78);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(85, 13);
            this.label2.TabIndex = 44;
            this.label2.Text = "Nb inscriptions";
            //
            // separator1
            //
            this.separator1.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.separator1.LineColor = global::System.Drawing.Color.Gray;
            this.separator1.Location = new global::System.Drawing.Point(29, 65);
            this.separator1.Name = "separator1";
            this.separator1.Size = new global::System.Drawing.Size(315, 10);
            this.separator1.TabIndex = 43;
            this.separator1.Text = "separator1";
            //
            // label1
            //
            this.label1.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(26, 40);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(44, 13);
            this.label1.TabIndex = 42;
            this.label1.Text = "Intitulé";
            //
            // lHead
            //
            this.lHead.AutoSize = true;
            this.lHead.Font = new global::System.Drawing.Font("Cambria", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new global::System.Drawing.Point(11, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new global::System.Drawing.Size(136, 19);
            this.lHead.TabIndex = 41;
            this.lHead.Text = "Supprimer classe";
            //
            // dfSchoolClass
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(369, 142);
            this.Controls.Add(this.lImpSuppr);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lNbEnrollments);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new global::System.Drawing.Size(385, 181);
            this.MinimumSize = new global::System.Drawing.Size(385, 181);
            this.Name = "dfSchoolClass";
            this.ShowIcon = false;
            this.Text = "Supprimer classe";
            this.Load += new global::System.EventHandler(this.dfSchoolClass_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lImpSuppr;
        private global::System.Windows.Forms.Button btnDelete;
        private global::System.Windows.Forms.Label lNbEnrollments;
        private global::System.Windows.Forms.TextBox tbTitle;
        private global::System.Windows.Forms.Label label2;
        private global::ReaLTaiizor.Controls.Separator separator1;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Label lHead;
    }
}
