/*
 * Edits the database connection settings: on load it parses the stored SQL connection string into
 * the fields, and it keeps that string plus an EF string rebuilt from the parsed fields.
 * Validation checks the required fields, builds both strings from the same inputs, stores them,
 * and only then tests the connection through DbConfig. When the test fails, the pair captured on
 * load is stored back and the dialog stays open. The dialog closes with OK only after a successful
 * test. Cancel closes it without storing anything.
 */
using Shared.Common.Utility;
using Shared.DataAccess.Utility;
using System;
using System.ComponentModel;
using System.Data.Common;
using System.Drawing;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.Configuration
{
    /// <summary>
    /// Network settings: the database server, the database and how to log in. The new settings
    /// are stored, then the connection is tested (DbConfig); when it fails, the previous settings
    /// are stored back and the program keeps using them.
    /// </summary>
    public class wfNetworkConfig : Form
    {
        private readonly DbConfig _dbConfig = new DbConfig();
        /// <summary>
        /// Snapshot taken on load and stored back when a connection test fails.
        /// </summary>
        private string _previousSqlConnectionString;
        /// <summary>
        /// Rebuilt from the parsed fields rather than read from storage, so it holds only what the
        /// parsing recovered.
        /// </summary>
        private string _previousEfConnectionString;
        private IContainer components;
        private Label label1;
        private TextBox tbServer;
        private Label label2;
        private TextBox tbDatabase;
        private Label label3;
        private ComboBox cbAuthentication;
        private Label label4;
        private TextBox tbLogin;
        private Label label5;
        private TextBox tbPassword;
        private Button btnValidate;
        private Button btnCancel;

        public wfNetworkConfig()
        {
            InitializeComponent();
        }

        private void wfNetworkConfig_Load(object sender, EventArgs e)
        {
            // The fields show the settings in use.
            _previousSqlConnectionString = DbConfig.ConnectionString;
            var builder = new DbConnectionStringBuilder();
            // A malformed string raises ArgumentException, which is swallowed so the form still
            // opens; any key the builder lacks reads as empty below.
            try
            {
                builder.ConnectionString = _previousSqlConnectionString;
            }
            catch (ArgumentException)
            {
            }
            // DbConnectionStringBuilder matches keywords regardless of case, so "host=" in the
            // stored string fills this field too.
            tbServer.Text = Value(builder, "Host");
            tbDatabase.Text = Value(builder, "Database");
            // "Integrated Security=true" compares equal to "True" and gives "Windows"; a missing
            // key or any other value, such as "SSPI", gives "SQL". Setting SelectedItem raises
            // SelectedIndexChanged, so the login fields are enabled or disabled before they are
            // filled.
            cbAuthentication.SelectedItem = Value(builder, "Integrated Security").Equals("True", StringComparison.OrdinalIgnoreCase) ? "Windows" : "SQL";
            tbLogin.Text = Value(builder, "Username");
            tbPassword.Text = Value(builder, "Password");
            // cbAuthentication.Text is read after the selection set above, so it is "SQL" or
            // "Windows".
            _previousEfConnectionString = _dbConfig.ConstituteEFConnectionString(tbServer.Text, tbDatabase.Text, cbAuthentication.Text, tbLogin.Text, tbPassword.Text);
        }

        private static string Value(DbConnectionStringBuilder builder, string keyword)
        {
            // A missing keyword and a null value both give an empty string, so callers never
            // receive null.
            return builder.TryGetValue(keyword, out object value) ? value?.ToString() ?? string.Empty : string.Empty;
        }

        /// <summary>
        /// Also runs when load sets the selection, not only when the user picks a mode.
        /// </summary>
        private void cbAuthentication_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Windows authentication needs no login.
            tbLogin.Enabled = tbPassword.Enabled = cbAuthentication.Text != "Windows";
        }

        private void btnValidate_Click(object sender, EventArgs e)
        {
            string server = tbServer.Text.Trim();
            string database = tbDatabase.Text.Trim();
            string authMode = cbAuthentication.Text;
            string login = tbLogin.Text.Trim();
            // The password is not trimmed, so leading and trailing spaces are kept.
            string password = tbPassword.Text;
            string msgError = null;

            // Only the first failing check is reported; under Windows authentication the login may
            // be empty, and the password is never required.
            if (server == string.Empty)
                msgError = "Veuillez saisir le serveur.";
            else if (database == string.Empty)
                msgError = "Veuillez saisir la base de données.";
            else if (authMode != "Windows" && login == string.Empty)
                msgError = "Veuillez saisir l'identifiant.";

            if (msgError != null)
            {
                Helper.MsgBox(msgError, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
                return;
            }

            // Both strings come from the same inputs. If storing fails, no connection test is made
            // and the current settings are left as they are.
            if (!_dbConfig.SetConnectionString(_dbConfig.ConstituteSQLConnectionString(server, database, authMode, login, password),
                _dbConfig.ConstituteEFConnectionString(server, database, authMode, login, password)))
            {
                Helper.MsgBox("Les paramètres réseau n'ont pas pu être enregistrés.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                return;
            }

            if (_dbConfig.DbConnection())
            {
                Helper.MsgBox("Connexion réussie. Les paramètres réseau ont été enregistrés.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                DialogResult = DialogResult.OK;
                Close();
            }
            else
            {
                // Stores back the pair captured on load, so the settings return to what the form
                // showed when it opened.
                _dbConfig.SetConnectionString(_previousSqlConnectionString, _previousEfConnectionString);
                Helper.MsgBox("Connexion impossible avec ces paramètres. Les paramètres précédents sont conservés.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box is a DropDownList holding "SQL" and "Windows" with no preset selection, so
        /// its text is empty until load picks one. Enter validates and Escape cancels.
        /// </summary>
        private void InitializeComponent()
        {
            label1 = new Label();
            tbServer = new TextBox();
            label2 = new Label();
            tbDatabase = new TextBox();
            label3 = new Label();
            cbAuthentication = new ComboBox();
            label4 = new Label();
            tbLogin = new TextBox();
            label5 = new Label();
            tbPassword = new TextBox();
            btnValidate = new Button();
            btnCancel = new Button();
            SuspendLayout();
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new Point(9, 9);
            label1.Name = "label1";
            label1.Size = new Size(45, 13);
            label1.Text = "Serveur";
            //
            // tbServer
            //
            tbServer.Location = new Point(12, 25);
            tbServer.Name = "tbServer";
            tbServer.Size = new Size(260, 22);
            tbServer.TabIndex = 0;
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new Point(9, 53);
            label2.Name = "label2";
            label2.Size = new Size(95, 13);
            label2.Text = "Base de données";
            //
            // tbDatabase
            //
            tbDatabase.Location = new Point(12, 69);
            tbDatabase.Name = "tbDatabase";
            tbDatabase.Size = new Size(260, 22);
            tbDatabase.TabIndex = 1;
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new Point(9, 97);
            label3.Name = "label3";
            label3.Size = new Size(88, 13);
            label3.Text = "Authentification";
            //
            // cbAuthentication
            //
            cbAuthentication.DropDownStyle = ComboBoxStyle.DropDownList;
            cbAuthentication.FormattingEnabled = true;
            cbAuthentication.Items.AddRange(new object[] { "SQL", "Windows" });
            cbAuthentication.Location = new Point(12, 113);
            cbAuthentication.Name = "cbAuthentication";
            cbAuthentication.Size = new Size(260, 21);
            cbAuthentication.TabIndex = 2;
            cbAuthentication.SelectedIndexChanged += cbAuthentication_SelectedIndexChanged;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new Point(9, 140);
            label4.Name = "label4";
            label4.Size = new Size(62, 13);
            label4.Text = "Identifiant";
            //
            // tbLogin
            //
            tbLogin.Location = new Point(12, 156);
            tbLogin.Name = "tbLogin";
            tbLogin.Size = new Size(260, 22);
            tbLogin.TabIndex = 3;
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new Point(9, 184);
            label5.Name = "label5";
            label5.Size = new Size(77, 13);
            label5.Text = "Mot de passe";
            //
            // tbPassword
            //
            tbPassword.Location = new Point(12, 200);
            tbPassword.Name = "tbPassword";
            tbPassword.Size = new Size(260, 22);
            tbPassword.TabIndex = 4;
            tbPassword.UseSystemPasswordChar = true;
            //
            // btnValidate
            //
            btnValidate.Location = new Point(116, 234);
            btnValidate.Name = "btnValidate";
            btnValidate.Size = new Size(75, 26);
            btnValidate.TabIndex = 5;
            btnValidate.Text = "Valider";
            btnValidate.UseVisualStyleBackColor = true;
            btnValidate.Click += btnValidate_Click;
            //
            // btnCancel
            //
            btnCancel.Location = new Point(197, 234);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 26);
            btnCancel.TabIndex = 6;
            btnCancel.Text = "Annuler";
            btnCancel.UseVisualStyleBackColor = true;
            btnCancel.Click += btnCancel_Click;
            //
            // wfNetworkConfig
            //
            AcceptButton = btnValidate;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(284, 272);
            Controls.Add(label1);
            Controls.Add(tbServer);
            Controls.Add(label2);
            Controls.Add(tbDatabase);
            Controls.Add(label3);
            Controls.Add(cbAuthentication);
            Controls.Add(label4);
            Controls.Add(tbLogin);
            Controls.Add(label5);
            Controls.Add(tbPassword);
            Controls.Add(btnValidate);
            Controls.Add(btnCancel);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "wfNetworkConfig";
            ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Configuration réseau";
            Load += wfNetworkConfig_Load;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
