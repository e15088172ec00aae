namespace Torsatix.View.Update
{
    partial class ufGeneralClass
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            lHead = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            nudShowOrder = new CysaNo.SellaraNumericUpDown();
            label5 = new System.Windows.Forms.Label();
            cbSchoolPeriod = new System.Windows.Forms.ComboBox();
            label6 = new System.Windows.Forms.Label();
            cbBulletinType = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            cbCycle = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            cbOption = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cbSection = new System.Windows.Forms.ComboBox();
            label1 = new System.Windows.Forms.Label();
            cbDesignation = new System.Windows.Forms.ComboBox();
            btnValidate = new System.Windows.Forms.Button();
            tbCode = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)nudShowOrder).BeginInit();
            SuspendLayout();
            // 
            // lHead
            // 
            lHead.AutoSize = true;
            lHead.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            lHead.Location = new System.Drawing.Point(8, 9);
            lHead.Name = "lHead";
            lHead.Size = new System.Drawing.Size(144, 19);
            lHead.TabIndex = 4;
            lHead.Text = "Ajouter une classe";
            // 
            // label7
            // 
            label7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(327, 115);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(88, 13);
            label7.TabIndex = 163;
            label7.Text = "Ordre affichage";
            // 
            // nudShowOrder
            // 
            nudShowOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            nudShowOrder.DecimalPlaces = 2;
            nudShowOrder.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            nudShowOrder.Location = new System.Drawing.Point(330, 132);
            nudShowOrder.Maximum = new decimal(new int[] { 9999999, 0, 0, 0 });
            nudShowOrder.Minimum = new decimal(new int[] { -559939585, 902409669, 54, int.MinValue });
            nudShowOrder.Name = "nudShowOrder";
            nudShowOrder.Size = new System.Drawing.Size(85, 22);
            nudShowOrder.TabIndex = 35;
            nudShowOrder.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            nudShowOrder.ThousandsSeparator = true;
            // 
            // label5
            // 
            label5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(327, 75);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(88, 13);
            label5.TabIndex = 160;
            label5.Text = "Période scolaire";
            // 
            // cbSchoolPeriod
            // 
            cbSchoolPeriod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbSchoolPeriod.FormattingEnabled = true;
            cbSchoolPeriod.Location = new System.Drawing.Point(330, 91);
            cbSchoolPeriod.Name = "cbSchoolPeriod";
            cbSchoolPeriod.Size = new System.Drawing.Size(253, 21);
            cbSchoolPeriod.TabIndex = 30;
            // 
            // label6
            // 
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(327, 34);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(73, 13);
            label6.TabIndex = 158;
            label6.Text = "Type bulletin";
            // 
            // cbBulletinType
            // 
            cbBulletinType.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cbBulletinType.FormattingEnabled = true;
            cbBulletinType.Location = new System.Drawing.Point(330, 50);
            cbBulletinType.Name = "cbBulletinType";
            cbBulletinType.Size = new System.Drawing.Size(253, 21);
            cbBulletinType.TabIndex = 25;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(9, 155);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(33, 13);
            label4.TabIndex = 155;
            label4.Text = "Cycle";
            // 
            // cbCycle
            // 
            cbCycle.FormattingEnabled = true;
            cbCycle.Location = new System.Drawing.Point(12, 171);
            cbCycle.Name = "cbCycle";
            cbCycle.Size = new System.Drawing.Size(253, 21);
            cbCycle.TabIndex = 15;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(9, 115);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(44, 13);
            label3.TabIndex = 153;
            label3.Text = "Option";
            // 
            // cbOption
            // 
            cbOption.FormattingEnabled = true;
            cbOption.Location = new System.Drawing.Point(12, 131);
            cbOption.Name = "cbOption";
            cbOption.Size = new System.Drawing.Size(253, 21);
            cbOption.TabIndex = 10;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(9, 75);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(45, 13);
            label2.TabIndex = 150;
            label2.Text = "Section";
            // 
            // cbSection
            // 
            cbSection.FormattingEnabled = true;
            cbSection.Location = new System.Drawing.Point(12, 91);
            cbSection.Name = "cbSection";
            cbSection.Size = new System.Drawing.Size(253, 21);
            cbSection.TabIndex = 5;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(9, 195);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(70, 13);
            label1.TabIndex = 148;
            label1.Text = "Désignation";
            // 
            // cbDesignation
            // 
            cbDesignation.FormattingEnabled = true;
            cbDesignation.Location = new System.Drawing.Point(12, 211);
            cbDesignation.Name = "cbDesignation";
            cbDesignation.Size = new System.Drawing.Size(253, 21);
            cbDesignation.TabIndex = 20;
            // 
            // btnValidate
            // 
            btnValidate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnValidate.Location = new System.Drawing.Point(508, 213);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new System.Drawing.Size(75, 23);
            btnValidate.TabIndex = 40;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            // 
            // tbCode
            // 
            tbCode.Location = new System.Drawing.Point(12, 50);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new System.Drawing.Size(253, 22);
            tbCode.TabIndex = 0;
            tbCode.TabStop = false;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(9, 34);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(34, 13);
            label8.TabIndex = 166;
            label8.Text = "Code";
            // 
            // ufGeneralClass
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(595, 248);
            Controls.Add(label8);
            Controls.Add(tbCode);
            Controls.Add(btnValidate);
            Controls.Add(label7);
            Controls.Add(nudShowOrder);
            Controls.Add(label5);
            Controls.Add(cbSchoolPeriod);
            Controls.Add(label6);
            Controls.Add(cbBulletinType);
            Controls.Add(label4);
            Controls.Add(cbCycle);
            Controls.Add(label3);
            Controls.Add(cbOption);
            Controls.Add(label2);
            Controls.Add(cbSection);
            Controls.Add(label1);
            Controls.Add(cbDesignation);
            Controls.Add(lHead);
            Font = new System.Drawing.Font("Segoe UI", 8.25F);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(611, 287);
            MinimumSize = new System.Drawing.Size(611, 287);
            Name = "ufGeneralClass";
            ShowIcon = false;
            Text = "Ajouter une classe";
            Load += ufGeneralClass_Load;
            ((System.ComponentModel.ISupportInitialize)nudShowOrder).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion



        private System.Windows.Forms.Label lHead;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cbSchoolPeriod;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbBulletinType;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cbCycle;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cbOption;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbSection;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cbDesignation;
        private System.Windows.Forms.Button btnValidate;
        private System.Windows.Forms.TextBox tbCode;
        private System.Windows.Forms.Label label8;
        private CysaNo.SellaraNumericUpDown nudShowOrder;
    }
}
