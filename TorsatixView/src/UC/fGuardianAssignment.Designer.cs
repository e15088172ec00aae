namespace Torsatix.View.UC
{
    partial class fGuardianAssignment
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.pbPrevious = new System.Windows.Forms.PictureBox();
            this.pbForward = new System.Windows.Forms.PictureBox();
            this.cbPage = new System.Windows.Forms.ComboBox();
            this.tbSearchTerm = new System.Windows.Forms.TextBox();
            this.pbAnnRechParente = new System.Windows.Forms.PictureBox();
            this.pbRechParente = new System.Windows.Forms.PictureBox();
            this.siticoneVSeparator1 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.pbModifier = new System.Windows.Forms.PictureBox();
            this.pbDelete = new System.Windows.Forms.PictureBox();
            this.pbActParente = new System.Windows.Forms.PictureBox();
            this.pbDetails = new System.Windows.Forms.PictureBox();
            this.siticoneVSeparator2 = new Siticone.UI.WinForms.SiticoneVSeparator();
            this.lvParentships = new CysaNo.SellaraListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pbAdd = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbPrevious)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForward)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnnRechParente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRechParente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModifier)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActParente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Cambria", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(141, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Affectation tuteur";
            // 
            // pbPrevious
            // 
            this.pbPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbPrevious.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbPrevious.Image = global::Torsatix.Properties.Resources.back_to_30px;
            this.pbPrevious.Location = new System.Drawing.Point(559, 416);
            this.pbPrevious.Name = "pbPrevious";
            this.pbPrevious.Size = new System.Drawing.Size(22, 22);
            this.pbPrevious.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbPrevious.TabIndex = 12;
            this.pbPrevious.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPrevious, "Précédent");
            this.pbPrevious.Visible = false;
            this.pbPrevious.Click += new System.EventHandler(this.pbPrevParente_Click);
            // 
            // pbForward
            // 
            this.pbForward.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.pbForward.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbForward.Image = global::Torsatix.Properties.Resources.next_page_30px;
            this.pbForward.Location = new System.Drawing.Point(587, 416);
            this.pbForward.Name = "pbForward";
            this.pbForward.Size = new System.Drawing.Size(22, 22);
            this.pbForward.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbForward.TabIndex = 11;
            this.pbForward.TabStop = false;
            this.toolTip1.SetToolTip(this.pbForward, "Suivant");
            this.pbForward.Visible = false;
            this.pbForward.Click += new System.EventHandler(this.pbForwardParente_Click);
            // 
            // cbPage
            // 
            this.cbPage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.cbPage.FormattingEnabled = true;
            this.cbPage.Location = new System.Drawing.Point(615, 417);
            this.cbPage.Name = "cbPage";
            this.cbPage.Size = new System.Drawing.Size(56, 21);
            this.cbPage.TabIndex = 10;
            this.cbPage.Visible = false;
            this.cbPage.SelectedIndexChanged += new System.EventHandler(this.cbbPageParente_SelectedIndexChanged);
            // 
            // tbSearchTerm
            // 
            this.tbSearchTerm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.tbSearchTerm.Location = new System.Drawing.Point(68, 416);
            this.tbSearchTerm.Name = "tbSearchTerm";
            this.tbSearchTerm.Size = new System.Drawing.Size(123, 22);
            this.tbSearchTerm.TabIndex = 13;
            // 
            // pbAnnRechParente
            // 
            this.pbAnnRechParente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbAnnRechParente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAnnRechParente.Image = global::Torsatix.Properties.Resources.cancel_30px;
            this.pbAnnRechParente.Location = new System.Drawing.Point(12, 416);
            this.pbAnnRechParente.Name = "pbAnnRechParente";
            this.pbAnnRechParente.Size = new System.Drawing.Size(22, 22);
            this.pbAnnRechParente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAnnRechParente.TabIndex = 14;
            this.pbAnnRechParente.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAnnRechParente, "Annuler recherche");
            this.pbAnnRechParente.Click += new System.EventHandler(this.pbAnnRechParente_Click);
            // 
            // pbRechParente
            // 
            this.pbRechParente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbRechParente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbRechParente.Image = global::Torsatix.Properties.Resources.search_30px;
            this.pbRechParente.Location = new System.Drawing.Point(40, 416);
            this.pbRechParente.Name = "pbRechParente";
            this.pbRechParente.Size = new System.Drawing.Size(22, 22);
            this.pbRechParente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbRechParente.TabIndex = 15;
            this.pbRechParente.TabStop = false;
            this.toolTip1.SetToolTip(this.pbRechParente, "Rechercher");
            this.pbRechParente.Click += new System.EventHandler(this.pbRechParente_Click);
            // 
            // siticoneVSeparator1
            // 
            this.siticoneVSeparator1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneVSeparator1.FillThickness = 2;
            this.siticoneVSeparator1.Location = new System.Drawing.Point(197, 416);
            this.siticoneVSeparator1.Name = "siticoneVSeparator1";
            this.siticoneVSeparator1.Size = new System.Drawing.Size(10, 22);
            this.siticoneVSeparator1.TabIndex = 16;
            // 
            // pbModifier
            // 
            this.pbModifier.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbModifier.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbModifier.Image = global::Torsatix.Properties.Resources.edit_property_30px;
            this.pbModifier.Location = new System.Drawing.Point(241, 416);
            this.pbModifier.Name = "pbModifier";
            this.pbModifier.Size = new System.Drawing.Size(22, 22);
            this.pbModifier.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbModifier.TabIndex = 17;
            this.pbModifier.TabStop = false;
            this.toolTip1.SetToolTip(this.pbModifier, "Modifier");
            this.pbModifier.Click += new System.EventHandler(this.pbModifier_Click);
            // 
            // pbDelete
            // 
            this.pbDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbDelete.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDelete.Image = global::Torsatix.Properties.Resources.trash_30px;
            this.pbDelete.Location = new System.Drawing.Point(269, 416);
            this.pbDelete.Name = "pbDelete";
            this.pbDelete.Size = new System.Drawing.Size(22, 22);
            this.pbDelete.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDelete.TabIndex = 18;
            this.pbDelete.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDelete, "Supprimer");
            this.pbDelete.Click += new System.EventHandler(this.pbDelete_Click);
            // 
            // pbActParente
            // 
            this.pbActParente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbActParente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbActParente.Image = global::Torsatix.Properties.Resources.refresh_30px;
            this.pbActParente.Location = new System.Drawing.Point(341, 416);
            this.pbActParente.Name = "pbActParente";
            this.pbActParente.Size = new System.Drawing.Size(22, 22);
            this.pbActParente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbActParente.TabIndex = 19;
            this.pbActParente.TabStop = false;
            this.toolTip1.SetToolTip(this.pbActParente, "Actualiser");
            this.pbActParente.Click += new System.EventHandler(this.pbActParente_Click);
            // 
            // pbDetails
            // 
            this.pbDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbDetails.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbDetails.Image = global::Torsatix.Properties.Resources.view_details_30px;
            this.pbDetails.Location = new System.Drawing.Point(213, 416);
            this.pbDetails.Name = "pbDetails";
            this.pbDetails.Size = new System.Drawing.Size(22, 22);
            this.pbDetails.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbDetails.TabIndex = 20;
            this.pbDetails.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDetails, "Afficher détails");
            this.pbDetails.Click += new System.EventHandler(this.pbDetails_Click);
            // 
            // siticoneVSeparator2
            // 
            this.siticoneVSeparator2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.siticoneVSeparator2.Location = new System.Drawing.Point(297, 416);
            this.siticoneVSeparator2.Name = "siticoneVSeparator2";
            this.siticoneVSeparator2.Size = new System.Drawing.Size(10, 22);
            this.siticoneVSeparator2.TabIndex = 21;
            // 
            // lvParentships
            // 
            this.lvParentships.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lvParentships.ColIndexStartSearch = 1;
            this.lvParentships.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3,
            this.columnHeader4});
            this.lvParentships.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.lvParentships.FullRowSelect = true;
            this.lvParentships.HideSelection = false;
            this.lvParentships.Location = new System.Drawing.Point(12, 31);
            this.lvParentships.MultiSelect = false;
            this.lvParentships.Name = "lvParentships";
            this.lvParentships.Size = new System.Drawing.Size(659, 379);
            this.lvParentships.TabIndex = 22;
            this.lvParentships.UseCompatibleStateImageBehavior = false;
            this.lvParentships.View = System.Windows.Forms.View.Details;
            this.lvParentships.DoubleClick += new System.EventHandler(this.lvParentes_DoubleClick);
            this.lvParentships.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lvParentes_MouseUp);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "N°";
            this.columnHeader1.Width = 36;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Tuteur";
            this.columnHeader2.Width = 165;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Elève";
            this.columnHeader3.Width = 176;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Relation";
            this.columnHeader4.Width = 169;
            // 
            // pbAdd
            // 
            this.pbAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pbAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAdd.Image = global::Torsatix.Properties.Resources.create_document_30px;
            this.pbAdd.Location = new System.Drawing.Point(313, 416);
            this.pbAdd.Name = "pbAdd";
            this.pbAdd.Size = new System.Drawing.Size(22, 22);
            this.pbAdd.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbAdd.TabIndex = 23;
            this.pbAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAdd, "Ajouter");
            this.pbAdd.Click += new System.EventHandler(this.pbAdd_Click);
            // 
            // fGuardianAssignment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(683, 450);
            this.Controls.Add(this.pbAdd);
            this.Controls.Add(this.lvParentships);
            this.Controls.Add(this.siticoneVSeparator2);
            this.Controls.Add(this.pbDetails);
            this.Controls.Add(this.pbActParente);
            this.Controls.Add(this.pbDelete);
            this.Controls.Add(this.pbModifier);
            this.Controls.Add(this.siticoneVSeparator1);
            this.Controls.Add(this.pbRechParente);
            this.Controls.Add(this.pbAnnRechParente);
            this.Controls.Add(this.tbSearchTerm);
            this.Controls.Add(this.pbPrevious);
            this.Controls.Add(this.pbForward);
            this.Controls.Add(this.cbPage);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "fGuardianAssignment";
            this.ShowIcon = false;
            this.Text = "Affectation tuteur";
            this.Load += new System.EventHandler(this.fParentship_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pbPrevious)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbForward)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAnnRechParente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbRechParente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbModifier)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbActParente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbAdd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pbPrevious;
        private System.Windows.Forms.PictureBox pbForward;
        private System.Windows.Forms.ComboBox cbPage;
        private System.Windows.Forms.TextBox tbSearchTerm;
        private System.Windows.Forms.PictureBox pbAnnRechParente;
        private System.Windows.Forms.PictureBox pbRechParente;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator1;
        private System.Windows.Forms.PictureBox pbModifier;
        private System.Windows.Forms.PictureBox pbDelete;
        private System.Windows.Forms.PictureBox pbActParente;
        private System.Windows.Forms.PictureBox pbDetails;
        private Siticone.UI.WinForms.SiticoneVSeparator siticoneVSeparator2;
        private CysaNo.SellaraListView lvParentships;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.PictureBox pbAdd;
    }
}
