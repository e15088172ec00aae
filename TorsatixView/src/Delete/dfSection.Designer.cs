namespace Torsatix.View.Delete
{
    partial class dfSection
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
            this.lNbClasses = new global::System.Windows.Forms.Label();
            this.tbTitle = new global::System.Windows.Forms.TextBox();
            this.label2 = new global::System.Windows.Forms.Label();
            this.separator1 = new global::ReaLTaiizor.Controls.Separator();
            this.label1 = new global::System.Windows.Forms.Label();
            this.btnDelete = new global::System.Windows.Forms.Button();
            this.lImpSuppr = new global::System.Windows.Forms.Label();
            this.SuspendLayout();
            //
            // lHead
            //
            this.lHead.AutoSize = true;
            this.lHead.Font = new global::System.Drawing.Font("Cambria", 12F, global::System.Drawing.FontStyle.Bold, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lHead.Location = new global::System.Drawing.Point(11, 9);
            this.lHead.Name = "lHead";
            this.lHead.Size = new global::System.Drawing.Size(145, 19);
            this.lHead.TabIndex = 4;
            this.lHead.Text = "Supprimer section";
            //
            // lNbClasses
            //
            this.lNbClasses.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.lNbClasses.AutoSize = true;
            this.lNbClasses.Location = new global::System.Drawing.Point(133, 77);
            this.lNbClasses.Name = "lNbClasses";
            this.lNbClasses.Size = new global::System.Drawing.Size(11, 13);
            this.lNbClasses.TabIndex = 29;
            this.lNbClasses.Text = "-";
            //
            // tbTitle
            //
            this.tbTitle.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.tbTitle.Location = new global::System.Drawing.Point(136, 36);
            this.tbTitle.Name = "tbTitle";
            this.tbTitle.ReadOnly = true;
            this.tbTitle.Size = new global::System.Drawing.Size(207, 22);
            this.tbTitle.TabIndex = 28;
            //
            // label2
            //
            this.label2.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label2.AutoSize = true;
            this.label2.Location = new global::System.Drawing.Point(25, 77);
            this.label2.Name = "label2";
            this.label2.Size = new global::System.Drawing.Size(102, 13);
            this.label2.TabIndex = 27;
            this.label2.Text = "Nombre de classes";
            //
            // separator1
            //
            this.separator1.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.separator1.LineColor = global::System.Drawing.Color.Gray;
            this.separator1.Location = new global::System.Drawing.Point(28, 64);
            this.separator1.Name = "separator1";
            this.separator1.Size = new global::System.Drawing.Size(315, 10);
            this.separator1.TabIndex = 26;
            this.separator1.Text = "separator1";
            //
            // label1
            //
            this.label1.Anchor = global::System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Location = new global::System.Drawing.Point(25, 39);
            this.label1.Name = "label1";
            this.label1.Size = new global::System.Drawing.Size(44, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Intitulé";
            //
            // btnDelete
            //
            this.btnDelete.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnDelete.Location = new global::System.Drawing.Point(282, 107);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new global::System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 30;
            this.btnDelete.Text = "Supprimer";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Click += new global::System.EventHandler(this.btnDelete_Click);
            //
            // lImpSuppr
            //
            this.lImpSuppr.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Left)));
            this.lImpSuppr.AutoSize = true;
            this.lImpSuppr.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lImpSuppr.ForeColor = global::System.Drawing.Color.Red;
            this.lImpSuppr.Location = new global::System.Drawing.Point(12, 107);
            this.lImpSuppr.Name = "lImpSuppr";
            this.lImpSuppr.Size = new global::System.Drawing.Size(145, 13);
            this.lImpSuppr.TabIndex = 40;
            this.lImpSuppr.Text = "Impossible de supprimer ...";
            this.lImpSuppr.Visible = false;
            //
            // dfSection
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(369, 142);
            this.Controls.Add(this.lImpSuppr);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.lNbClasses);
            this.Controls.Add(this.tbTitle);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.separator1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.MaximumSize = new global::System.Drawing.Size(385, 181);
            this.MinimumSize = new global::System.Drawing.Size(385, 181);
            this.Name = "dfSection";
            this.ShowIcon = false;
            this.Text = "Supprimer section";
            this.Load += new global::System.EventHandler(this.dfSection_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label lNbClasses;
        private global::System.Windows.Forms.TextBox tbTitle;
        private global::System.Windows.Forms.Label label2;
        private global::ReaLTaiizor.Controls.Separator separator1;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.Button btnDelete;
        private global::System.Windows.Forms.Label lImpSuppr;
    }
}
