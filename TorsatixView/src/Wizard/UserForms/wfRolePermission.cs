/*
 * Edits which custom permissions a role grants. Once a role is chosen, the grid is rebuilt with
 * one line per CustomPermissionName value, and the line's Tag keeps that value. "Enregistrer"
 * turns the lines into a map from permission to ticked state and sends it to
 * DbManager.SaveRoleCustomPermissions. On success the grid is reloaded from storage.
 */
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.UserForms
{
    /// <summary>
    /// The permissions of a role: each custom permission with whether the role grants it, as
    /// DbManager.CheckCustomPermission reads them. "Enregistrer" stores every line.
    /// </summary>
    public class wfRolePermission : Form
    {
        private IContainer components;
        private Label label1;
        private Label label2;
        private ComboBox cbRole;
        private DataGridView dgvPermissions;
        private DataGridViewTextBoxColumn colPermission;
        private DataGridViewCheckBoxColumn colAgreement;
        private Button btnSave;

        public wfRolePermission()
        {
            InitializeComponent();
        }

        private void wfRolePermission_Load(object sender, EventArgs e)
        {
            BeginInvoke(new MethodInvoker(() =>
            {
                List<Role> roles = DbManager.GetRoles();
                // The blank first entry means no role is chosen at start, and LoadPermissions then
                // leaves the grid empty.
                roles.Insert(0, new Role() { IsNull = true });
                cbRole.DataSource = roles;
                // Attached once the list is bound, so binding does not load anything.
                cbRole.SelectedIndexChanged += cbRole_SelectedIndexChanged;
                LoadPermissions();
            }));
        }

        private void cbRole_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadPermissions();
        }

        /// <summary>
        /// One line per permission; a permission the role does not mention is not granted.
        /// </summary>
        private void LoadPermissions()
        {
            // Cleared first, so the grid is empty whenever the placeholder or nothing is selected.
            dgvPermissions.Rows.Clear();
            Role role = cbRole.SelectedItem as Role;
            if (role == null || role.IsNull)
                return;

            List<RoleCustomPermission> rolePermissions = DbManager.GetRoleCustomPermissions(role.id);
            foreach (CustomPermissionName permission in Enum.GetValues(typeof(CustomPermissionName)))
            {
                // A stored row counts only when agreement is true, isActive is not false (null
                // counts as active), and its permission name equals the enum name ignoring case.
                // E.g. a row with agreement true and isActive null ticks the box; one with
                // isActive false does not.
                bool agreement = rolePermissions.Any(x => x.agreement && x.isActive != false
                    && string.Equals(x.CustomPermission?.name, permission.ToString(), StringComparison.OrdinalIgnoreCase));
                int index = dgvPermissions.Rows.Add(permission.GetDescription(), agreement);
                // The Tag carries the enum value, so saving does not depend on the description
                // shown in the first column.
                dgvPermissions.Rows[index].Tag = permission;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Role role = cbRole.SelectedItem as Role;
            if (role == null || role.IsNull)
            {
                Helper.MsgBox("Veuillez choisir un rôle.", MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // A box being ticked is committed before the lines are read.
            dgvPermissions.EndEdit();
            var agreements = new Dictionary<CustomPermissionName, bool>();
            foreach (DataGridViewRow row in dgvPermissions.Rows)
            {
                // A null cell value counts as not granted, and the indexer keeps one entry per
                // permission.
                agreements[(CustomPermissionName)row.Tag] = Convert.ToBoolean(row.Cells[colAgreement.Index].Value ?? false);
            }

            if (DbManager.SaveRoleCustomPermissions(role.id, agreements))
            {
                Helper.MsgBox("Opération effectuée avec succès.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                // Reloads so the ticks reflect what storage now holds, not what was clicked.
                LoadPermissions();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label2 = new Label();
            cbRole = new ComboBox();
            dgvPermissions = new DataGridView();
            colPermission = new DataGridViewTextBoxColumn();
            colAgreement = new DataGridViewCheckBoxColumn();
            btnSave = new Button();
            ((ISupportInitialize)dgvPermissions).BeginInit();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(160, 19);
            label1.Text = "Permissions des rôles";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(9, 42);
            label2.Name = "label2";
            label2.Size = new Size(30, 13);
            label2.Text = "Rôle";
            //
            // cbRole
            //
            cbRole.DropDownStyle = ComboBoxStyle.DropDownList;
            cbRole.FormattingEnabled = true;
            cbRole.Location = new Point(45, 39);
            cbRole.Name = "cbRole";
            cbRole.Size = new Size(250, 21);
            cbRole.TabIndex = 0;
            //
            // dgvPermissions
            //
            dgvPermissions.AllowUserToAddRows = false;
            dgvPermissions.AllowUserToDeleteRows = false;
            dgvPermissions.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            dgvPermissions.BackgroundColor = SystemColors.Control;
            dgvPermissions.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvPermissions.Columns.AddRange(new DataGridViewColumn[] { colPermission, colAgreement });
            dgvPermissions.Location = new Point(12, 66);
            dgvPermissions.Name = "dgvPermissions";
            dgvPermissions.RowHeadersVisible = false;
            dgvPermissions.Size = new Size(560, 330);
            dgvPermissions.TabIndex = 1;
            //
            // colPermission
            //
            colPermission.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            colPermission.HeaderText = "Permission";
            colPermission.Name = "colPermission";
            colPermission.ReadOnly = true;
            //
            // colAgreement
            //
            colAgreement.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            colAgreement.HeaderText = "Autorisée";
            colAgreement.Name = "colAgreement";
            //
            // btnSave
            //
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(482, 402);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(90, 26);
            btnSave.TabIndex = 2;
            btnSave.Text = "Enregistrer";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            //
            // wfRolePermission
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(584, 440);
            Controls.Add(label1);
            Controls.Add(label2);
            Controls.Add(cbRole);
            Controls.Add(dgvPermissions);
            Controls.Add(btnSave);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            MinimumSize = new Size(500, 300);
            Name = "wfRolePermission";
            ShowIcon = false;
            Text = "Rôle utilisateur :: Permissions";
            Load += wfRolePermission_Load;
            ((ISupportInitialize)dgvPermissions).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
