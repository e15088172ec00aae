using Shared.Business.DTO;
using Shared.Business.Service;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Boarding.View.Wizard
{
    /// <summary>
    /// The dormitory of each general class: one row per class; choosing a dormitory for the
    /// selected class and validating stores it ("---" removes it).
    /// </summary>
    public class wfDormitoryGeneralClassConfig : Form
    {
        public wfDormitoryGeneralClassConfig()
        {
            InitializeComponent();

            dgvItems.AutoGenerateColumns = false;
        }

        private void wfDormitoryGeneralClassConfig_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the loading until Load has returned. The database calls still run
            // on the UI thread.
            BeginInvoke(new MethodInvoker(() =>
            {
                var dormitories = DbManager.GetDormitories();
                // The IsNull entry at index 0 is the "no dormitory" choice and is also the
                // fallback the selection handler picks.
                dormitories.Insert(0, new Dormitory { IsNull = true });
                cbDormitory.DataSource = dormitories;

                LoadDgvItems();
            }));
        }

        private void LoadDgvItems()
        {
            // Rebinding replaces the rows and raises SelectionChanged, which realigns the combo.
            dgvItems.DataSource = BLL.GetDormitoryGeneralClassConfigDTOs();
        }

        private void dgvItems_SelectionChanged(object sender, EventArgs e)
        {
            // The combo follows the selected class's dormitory.
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is DormitoryGeneralClassConfigDTO dto && cbDormitory.Items.Count > 0)
                cbDormitory.SelectedItem = (object)dto.Dormitory ?? cbDormitory.Items[0];
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            if (dgvItems.SelectedRows.Count > 0 && dgvItems.SelectedRows[0].DataBoundItem is DormitoryGeneralClassConfigDTO dto)
            {
                // A non-Dormitory or empty selection sends a null dormitory id.
                if (DbManager.UpdateDormitoryGeneralClassConfig(dto.GeneralClass.id, (cbDormitory.SelectedItem as Dormitory)?.id))
                {
                    Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);

                    LoadDgvItems();
                }
                // If the update fails, neither a message nor a reload happens here.
                return;
            }

            Helper.MsgBox("Veuillez choisir une classe.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
        }

        private System.ComponentModel.IContainer components = null;
        private DataGridView dgvItems;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private Panel panel1;
        private Label label1;
        private ComboBox cbDormitory;
        private Button btnValidate;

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
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.dgvItems = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.panel1 = new Panel();
            this.label1 = new Label();
            this.cbDormitory = new ComboBox();
            this.btnValidate = new Button();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvItems
            // 
            this.dgvItems.AllowUserToAddRows = false;
            this.dgvItems.AllowUserToDeleteRows = false;
            this.dgvItems.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvItems.BackgroundColor = SystemColors.Control;
            this.dgvItems.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvItems.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvItems.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvItems.Dock = DockStyle.Fill;
            this.dgvItems.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvItems.GridColor = SystemColors.Control;
            this.dgvItems.Location = new Point(0, 0);
            this.dgvItems.MultiSelect = false;
            this.dgvItems.Name = "dgvItems";
            this.dgvItems.ReadOnly = true;
            this.dgvItems.RowHeadersVisible = false;
            this.dgvItems.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvItems.Size = new Size(520, 352);
            this.dgvItems.TabIndex = 1;
            this.dgvItems.SelectionChanged += dgvItems_SelectionChanged;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "GeneralClassStr";
            this.Column1.HeaderText = "Classe";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column2.DataPropertyName = "DormitoryStr";
            this.Column2.HeaderText = "Dortoir";
            this.Column2.Name = "Column2";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbDormitory);
            this.panel1.Controls.Add(this.btnValidate);
            this.panel1.Dock = DockStyle.Bottom;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(520, 28);
            this.panel1.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(3, 8);
            this.label1.Name = "label1";
            this.label1.Size = new Size(42, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "Dortoir";
            // 
            // cbDormitory
            // 
            this.cbDormitory.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cbDormitory.FormattingEnabled = true;
            this.cbDormitory.Location = new Point(50, 4);
            this.cbDormitory.Name = "cbDormitory";
            this.cbDormitory.Size = new Size(267, 21);
            this.cbDormitory.TabIndex = 0;
            // 
            // btnValidate
            // 
            this.btnValidate.Dock = DockStyle.Right;
            this.btnValidate.Name = "btnValidate";
            this.btnValidate.Size = new Size(75, 28);
            this.btnValidate.TabIndex = 1;
            this.btnValidate.Text = "Valider";
            this.btnValidate.UseVisualStyleBackColor = true;
            this.btnValidate.Click += btnValidate_Click;
            // 
            // wfDormitoryGeneralClassConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(520, 380);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ShowIcon = false;
            this.Text = "Dortoir - Classe :: Internat";
            this.Controls.Add(this.dgvItems);
            this.Controls.Add(this.panel1);
            this.Name = "wfDormitoryGeneralClassConfig";
            this.Load += wfDormitoryGeneralClassConfig_Load;
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.dgvItems).EndInit();
            this.ResumeLayout(false);
        }
    }
}
