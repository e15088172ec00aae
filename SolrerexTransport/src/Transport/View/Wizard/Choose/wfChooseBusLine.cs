/*
 * Lets the user pick one bus line from a grid filled for a fee period and passes it back to the
 * form that opened the picker. The constructor stores the caller, the period, the line to
 * preselect and an AppUI value. The Load handler fills the grid and highlights the preselected
 * line. The Poster button re-reads the chosen line from the database and hands it to the caller
 * through a cast picked by the AppUI value, then closes the picker.
 */
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Solrerex.Transport.View.Wizard.Choose
{
    /// <summary>
    /// Picker of the bus lines that have a fee in the given period; "Poster" hands the chosen line
    /// back to the caller named by the AppUI value.
    /// </summary>
    public class wfChooseBusLine : Form
    {
        private AppUI _appUI;
        private Form _callerForm;
        private BusLine _busLine;
        private BusSubscriptionFeePeriod _bsfPeriod;

        private IContainer components = null;
        private Panel panel1;
        private Label label5;
        private Label lPeriod;
        private Panel panel3;
        private Button button1;
        private DataGridView dgvBusLines;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewCheckBoxColumn Column5;

        public wfChooseBusLine(AppUI appUI, Form callerForm, BusLine busLine, BusSubscriptionFeePeriod bsfPeriod)
        {
            InitializeComponent();
            _appUI = appUI;
            _callerForm = callerForm;
            _busLine = busLine;
            _bsfPeriod = bsfPeriod;
            // The columns are bound only through their DataPropertyName, so auto-generation is
            // turned off to keep other BusLine properties from adding columns.
            dgvBusLines.AutoGenerateColumns = false;
        }

        private void wfChooseBusLine_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the filling on the UI message loop, so it runs after the Load
            // handler has returned.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                lPeriod.Text = _bsfPeriod.ToString();
                dgvBusLines.DataSource = DbManager.GetBusLines(_bsfPeriod.id, true);

                foreach (DataGridViewRow row in dgvBusLines.Rows)
                {
                    // MultiSelect is false, so if several rows match, the last one stays selected;
                    // setting CurrentCell also scrolls that row into view.
                    if (row.DataBoundItem is BusLine busLine && busLine.Equals(_busLine))
                    {
                        row.Selected = true;
                        dgvBusLines.CurrentCell = row.Cells[0];
                    }
                }
            }));
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            if (dgvBusLines.SelectedRows.Count > 0 && dgvBusLines.SelectedRows[0].DataBoundItem is BusLine busLine)
            {
                // The line is read again by id; if that lookup returns null, the click does
                // nothing and the picker stays open without a message.
                busLine = DbManager.GetBusLine(busLine.id);
                if (busLine == null)
                {
                    return;
                }
                switch (_appUI)
                {
                    // The caller passed to the constructor must really be an afBusSubscription
                    // here, or the cast throws; the picker closes only in this branch.
                    case AppUI.afBusSubscription:
                        ((TMS.View.Create.afBusSubscription)_callerForm).LoadBusLine(busLine);
                        this.Close();
                        break;

                    default:
                        Helper.MsgBox("Formulaire non pris en charge.");
                        break;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une ligne de bus.");
            }
        }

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
            this.panel1 = new Panel();
            this.label5 = new Label();
            this.lPeriod = new Label();
            this.panel3 = new Panel();
            this.button1 = new Button();
            this.dgvBusLines = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column3 = new DataGridViewTextBoxColumn();
            this.Column4 = new DataGridViewTextBoxColumn();
            this.Column5 = new DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dgvBusLines)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lPeriod);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(628, 40);
            this.panel1.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(12, 14);
            this.label5.Name = "label5";
            this.label5.Text = "Période frais :";
            // 
            // lPeriod
            // 
            this.lPeriod.AutoSize = true;
            this.lPeriod.Location = new Point(100, 14);
            this.lPeriod.Name = "lPeriod";
            this.lPeriod.Text = "-";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(628, 28);
            this.panel3.TabIndex = 5;
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Right;
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "Poster";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.btnPost_Click);
            // 
            // dgvBusLines
            // 
            this.dgvBusLines.AllowUserToAddRows = false;
            this.dgvBusLines.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvBusLines.BackgroundColor = SystemColors.Control;
            this.dgvBusLines.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBusLines.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2, this.Column3, this.Column4, this.Column5 });
            this.dgvBusLines.Dock = DockStyle.Fill;
            this.dgvBusLines.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvBusLines.MultiSelect = false;
            this.dgvBusLines.Name = "dgvBusLines";
            this.dgvBusLines.RowHeadersVisible = false;
            this.dgvBusLines.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvBusLines.TabIndex = 6;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column1.DataPropertyName = "code";
            this.Column1.HeaderText = "Code";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "name";
            this.Column2.HeaderText = "Nom";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.DataPropertyName = "lineNumber";
            this.Column3.HeaderText = "No ligne";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "route";
            this.Column4.HeaderText = "Trajectoire";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column5.DataPropertyName = "active";
            this.Column5.HeaderText = "Actif";
            this.Column5.Name = "Column5";
            // 
            // wfChooseBusLine
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 380);
            this.Controls.Add(this.dgvBusLines);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "wfChooseBusLine";
            this.ShowIcon = false;
            this.Text = "Choisir une ligne de bus :: Transport";
            this.Load += new EventHandler(this.wfChooseBusLine_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvBusLines)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
