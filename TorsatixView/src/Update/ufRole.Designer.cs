namespace Torsatix.View.Update
{
    partial class ufRole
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
            this.tbName = new global::System.Windows.Forms.TextBox();
            this.label3 = new global::System.Windows.Forms.Label();
            this.tbDescription = new global::System.Windows.Forms.TextBox();
            this.checkActive = new global::System.Windows.Forms.CheckBox();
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
            this.lHead.Text = "Ajouter rôle utilisateur";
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
            this.label2.Text = "Nom";
            //
            // tbName
            //
            this.tbName.Location = new global::System.Drawing.Point(146, 72);
            this.tbName.Name = "tbName";
            this.tbName.TabIndex = 4;
            this.tbName.Size = new global::System.Drawing.Size(240, 22);
            //
            // label3
            //
            this.label3.AutoSize = true;
            this.label3.Location = new global::System.Drawing.Point(26, 105);
            this.label3.Name = "label3";
            this.label3.TabIndex = 5;
            this.label3.Text = "Description";
            //
            // tbDescription
            //
            this.tbDescription.Location = new global::System.Drawing.Point(146, 102);
            this.tbDescription.Name = "tbDescription";
            this.tbDescription.TabIndex = 6;
            this.tbDescription.Multiline = true;
            this.tbDescription.Size = new global::System.Drawing.Size(240, 50);
            //
            // checkActive
            //
            this.checkActive.Location = new global::System.Drawing.Point(146, 160);
            this.checkActive.Name = "checkActive";
            this.checkActive.TabIndex = 7;
            this.checkActive.AutoSize = true;
            this.checkActive.Checked = true;
            this.checkActive.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.checkActive.Text = "Actif";
            this.checkActive.UseVisualStyleBackColor = true;
            //
            // btnValidate
            //
            this.btnValidate.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            this.btnValidate.Location = new global::System.Drawing.Point(311, 194);
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new global::System.Drawing.Size(75, 23);
            this.btnValidate.TabIndex = 8;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += new global::System.EventHandler(this.btnValidate_Click);
            //
            // ufRole
            //
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new global::System.Drawing.Size(420, 230);
            this.Controls.Add(this.btnValidate);
            this.Controls.Add(this.checkActive);
            this.Controls.Add(this.tbDescription);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbName);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbCode);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lHead);
            this.Font = new global::System.Drawing.Font("Segoe UI", 8.25F, global::System.Drawing.FontStyle.Regular, global::System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = global::System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "ufRole";
            this.ShowIcon = false;
            this.StartPosition = global::System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ajouter rôle utilisateur";
            this.Load += new global::System.EventHandler(this.ufRole_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private global::System.Windows.Forms.Label lHead;
        private global::System.Windows.Forms.Label label1;
        private global::System.Windows.Forms.TextBox tbCode;
        private global::System.Windows.Forms.Label label2;
        private global::System.Windows.Forms.TextBox tbName;
        private global::System.Windows.Forms.Label label3;
        private global::System.Windows.Forms.TextBox tbDescription;
        private global::System.Windows.Forms.CheckBox checkActive;
        private global::System.Windows.Forms.Button btnValidate;
    }
}
