/*
 * A Windows Forms dialog lists the bus subscription fee periods of one school year and hands the
 * chosen period back to the form that opened it. On Load, the school-year combo is filled, either
 * with the fixed year from the caller or from the database, and then the load button binds that
 * year's periods to the grid. If a period was passed in, its row is selected afterwards. Post and
 * Open both reload the selected period from the database first. Post passes it to the caller by
 * way of the _appUI case and closes; Open shows it in a detail form.
 */
using ComponentFactory.Krypton.Toolkit;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using static Shared.Common.Utility.HelperUtility;

namespace Solrerex.Transport.View.Wizard.Choose
{
    public class wfChooseBusSubscriptionPeriod : Form
    {
        /// <summary>
        /// Picks which form type btnPost_Click casts _callerForm to before handing it the period.
        /// </summary>
        private AppUI _appUI;
        private Form _callerForm;
        /// <summary>
        /// The period to preselect. When it is non-null, LoadCbSchoolYear skips the full list of
        /// school years.
        /// </summary>
        private BusSubscriptionFeePeriod _bsfPeriod;
        /// <summary>
        /// When set, the combo holds only this year and LoadCbSchoolYear is never called.
        /// </summary>
        private SchoolYear _schoolYear;
        /// <summary>
        /// Passed unchanged to DbManager.GetBusSubscriptionFeePeriods as its filter argument,
        /// including when it is null.
        /// </summary>
        private bool? _onlyActive;

        private IContainer components = null;
        private Panel panel1;
        private Button btnLoadData;
        private Button button1;
        private Panel panel3;
        private Button btnOpen;
        private Label label5;
        private ComboBox cbSchoolYear;
        private DataGridView dgvPeriods;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column1;
        private KryptonDataGridViewDateTimePickerColumn Column3;
        private KryptonDataGridViewDateTimePickerColumn Column4;
        private KryptonDataGridViewDateTimePickerColumn Column6;
        private DataGridViewCheckBoxColumn Column7;

        public wfChooseBusSubscriptionPeriod(AppUI appUI, Form callerForm, BusSubscriptionFeePeriod bsfPeriod, SchoolYear schoolYear = null, bool? onlyActive = null)
        {
            InitializeComponent();
            _appUI = appUI; 
            _callerForm = callerForm;
            _bsfPeriod = bsfPeriod;
            _schoolYear = schoolYear;
            _onlyActive = onlyActive;
            // Only the designer columns are shown, bound through DataPropertyName. This must be
            // set before DataSource is assigned in Load.
            dgvPeriods.AutoGenerateColumns = false;
        }

        private void wfChooseBusSubscriptionPeriod_Load(object sender, EventArgs e)
        {
            // Deferred with BeginInvoke so the loading runs after the Load handler has returned,
            // once the message loop gets to it.
            this.BeginInvoke((MethodInvoker)(() =>
            {
                if (_schoolYear == null)
                {
                    LoadCbSchoolYear();
                }
                else
                {
                    // A one-item list locks the combo to the caller's year, so the user cannot
                    // switch years.
                    cbSchoolYear.DataSource = new List<SchoolYear>() { _schoolYear };
                }

                if (_bsfPeriod != null)
                {
                    cbSchoolYear.SelectedItem = _bsfPeriod.SchoolYear;
                    // PerformClick loads the grid synchronously, so the rows exist before the loop
                    // below looks for the preselected period.
                    btnLoadData.PerformClick();

                    foreach (var row in dgvPeriods.Rows)
                    {
                        if (row is DataGridViewRow dvgr)
                        {
                            // Matching relies on BusSubscriptionFeePeriod.Equals. The loop does
                            // not stop at a match, so if several rows match, the last one ends up
                            // current and scrolled into view.
                            if (dvgr.DataBoundItem is BusSubscriptionFeePeriod bsf && bsf.Equals(_bsfPeriod))
                            {
                                dvgr.Selected = true;
                                // Cells[0] is the Code column. Setting CurrentCell moves the
                                // grid's focus to the matched row, not just its highlight.
                                dgvPeriods.CurrentCell = dgvPeriods.Rows[dvgr.Index].Cells[0];
                                dgvPeriods.FirstDisplayedScrollingRowIndex = dvgr.Index;
                            }
                        }
                    }
                }
                else
                {
                    // With no period to preselect, this loads the periods of whatever year the
                    // combo currently holds.
                    btnLoadData.PerformClick();
                }
            }));
        }

        private void LoadCbSchoolYear()
        {
            var schoolYears = new List<SchoolYear>();
            // Without a preselected period, all school years are listed. With one, only the
            // current year (or the placeholder) is offered.
            if (_bsfPeriod == null)
            {
                schoolYears = DbManager.GetSchoolYears();
            }
            var currentSY = DbManager.GetCurrentSchoolYear();

            // When there is no current year, an IsNull placeholder goes first, and the list is
            // otherwise empty only if a period was preselected.
            if (currentSY is null)
            {
                // The placeholder is still a SchoolYear, so if it stays selected,
                // btnLoadData_Click queries with its id rather than binding an empty list.
                schoolYears.Insert(0, new SchoolYear() { IsNull = true });
            }
            if (schoolYears.Count == 0 && currentSY != null)
            {
                // This is reached when a period was preselected, or when GetSchoolYears returned
                // nothing, so the combo then offers only the current year.
                schoolYears.Add(currentSY);
            }
            cbSchoolYear.DataSource = schoolYears;
            if (currentSY != null)
            {
                // Without a current year, the combo keeps the item that binding selected, normally
                // the first one in the list.
                cbSchoolYear.SelectedItem = currentSY;
            }
        }

        private void btnLoadData_Click(object sender, EventArgs e)
        {
            var sfPeriods = new List<BusSubscriptionFeePeriod>();
            // With no school year selected, an empty list is bound, which clears any rows loaded
            // earlier.
            if (cbSchoolYear.SelectedItem is SchoolYear sy)
            {
                sfPeriods = DbManager.GetBusSubscriptionFeePeriods(sy.id, _onlyActive);
            }
            dgvPeriods.DataSource = sfPeriods;
        }

        private void btnPost_Click(object sender, EventArgs e)
        {
            // When several rows are selected, SelectedRows[0] is not necessarily the top one, so
            // only one of them is posted.
            if (dgvPeriods.SelectedRows.Count > 0 && dgvPeriods.SelectedRows[0].DataBoundItem is BusSubscriptionFeePeriod bsfPeriod)
            {
                // Reloaded so the caller gets the stored state. If the period no longer exists,
                // this returns without a message.
                bsfPeriod = DbManager.GetBusSubscriptionFeePeriod(bsfPeriod.id);
                if (bsfPeriod == null)
                {
                    return;
                }
                // _appUI must match the type of _callerForm, otherwise the cast throws
                // InvalidCastException. In the default case the dialog stays open.
                switch (_appUI)
                {
                    case AppUI.BusSubscriptionFeeBusLine:
                        // The caller receives the freshly loaded period, not the object bound to
                        // the grid row.
                        var afpsubscription_busLine = (UC.fBusSubscriptionFeeBusLine)_callerForm;
                        afpsubscription_busLine.LoadBusSubscriptionFeePeriod(bsfPeriod);
                        this.Close();
                        break;

                    case AppUI.afBusSubscription:
                        var bussubscription = (TMS.View.Create.afBusSubscription)_callerForm;
                        bussubscription.LoadBusSubscriptionFeePeriod(bsfPeriod);
                        this.Close();
                        break;

                    default:
                        Helper.MsgBox("Formulaire non pris en charge.");
                        break;
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un frais.");
            }
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            if (dgvPeriods.SelectedRows.Count > 0 && dgvPeriods.SelectedRows[0].DataBoundItem is BusSubscriptionFeePeriod bsfPeriod)
            {
                bsfPeriod = DbManager.GetBusSubscriptionFeePeriod(bsfPeriod.id);
                if (bsfPeriod == null)
                {
                    return;
                }
                // The factory lambda captures the reloaded period, so the new form gets the stored
                // state rather than the grid's row object.
                OFH.OpenShowForm(() => new UC.fBusSubscriptionFeePeriod(bsfPeriod));
            }
            else
            {
                Helper.MsgBox("Veuillez choisir un frais.");
            }
        }

        private void dgvBook_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// InitializeComponent never assigns components, so base.Dispose does the disposal,
        /// including that of the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid is added to Controls before both panels, so the docked panels claim the top and
        /// bottom first and the Fill-docked grid takes the space left between them. The column
        /// DataPropertyName values code, period, startDate, endDate, dueDate and active must match
        /// BusSubscriptionFeePeriod property names, since columns are not generated.
        /// EditProgrammatically leaves the cells read-only for the user.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.btnLoadData = new Button();
            this.button1 = new Button();
            this.panel3 = new Panel();
            this.btnOpen = new Button();
            this.label5 = new Label();
            this.cbSchoolYear = new ComboBox();
            this.dgvPeriods = new DataGridView();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column3 = new KryptonDataGridViewDateTimePickerColumn();
            this.Column4 = new KryptonDataGridViewDateTimePickerColumn();
            this.Column6 = new KryptonDataGridViewDateTimePickerColumn();
            this.Column7 = new DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel3.SuspendLayout();
            ((ISupportInitialize)(this.dgvPeriods)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.cbSchoolYear);
            this.panel1.Controls.Add(this.btnLoadData);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(628, 48);
            this.panel1.TabIndex = 3;
            // 
            // btnLoadData
            // 
            this.btnLoadData.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnLoadData.Location = new Point(541, 12);
            this.btnLoadData.Name = "btnLoadData";
            this.btnLoadData.Size = new Size(75, 23);
            this.btnLoadData.TabIndex = 2;
            this.btnLoadData.Text = "Charger";
            this.btnLoadData.UseVisualStyleBackColor = true;
            this.btnLoadData.Click += new EventHandler(this.btnLoadData_Click);
            // 
            // button1
            // 
            this.button1.Dock = DockStyle.Right;
            this.button1.Location = new Point(553, 0);
            this.button1.Name = "button1";
            this.button1.Size = new Size(75, 28);
            this.button1.TabIndex = 0;
            this.button1.Text = "Poster";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.btnPost_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnOpen);
            this.panel3.Controls.Add(this.button1);
            this.panel3.Dock = DockStyle.Bottom;
            this.panel3.Location = new Point(0, 352);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(628, 28);
            this.panel3.TabIndex = 5;
            // 
            // btnOpen
            // 
            this.btnOpen.Dock = DockStyle.Left;
            this.btnOpen.Location = new Point(0, 0);
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.Size = new Size(75, 28);
            this.btnOpen.TabIndex = 1;
            this.btnOpen.Text = "Ouvrir";
            this.btnOpen.UseVisualStyleBackColor = true;
            this.btnOpen.Click += new EventHandler(this.btnOpen_Click);
            // 
            // label5
            // 
            this.label5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label5.AutoSize = true;
            this.label5.Location = new Point(350, 17);
            this.label5.Name = "label5";
            this.label5.Size = new Size(82, 13);
            this.label5.TabIndex = 96;
            this.label5.Text = "Année scolaire";
            // 
            // cbSchoolYear
            // 
            this.cbSchoolYear.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cbSchoolYear.FormattingEnabled = true;
            this.cbSchoolYear.Location = new Point(438, 14);
            this.cbSchoolYear.Name = "cbSchoolYear";
            this.cbSchoolYear.Size = new Size(97, 21);
            this.cbSchoolYear.TabIndex = 95;
            // 
            // dgvPeriods
            // 
            this.dgvPeriods.AllowUserToAddRows = false;
            this.dgvPeriods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPeriods.BackgroundColor = SystemColors.Control;
            this.dgvPeriods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPeriods.Columns.AddRange(new DataGridViewColumn[] {
            this.Column2,
            this.Column1,
            this.Column3,
            this.Column4,
            this.Column6,
            this.Column7});
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Window;
            dataGridViewCellStyle1.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = Color.DarkGray;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.False;
            this.dgvPeriods.DefaultCellStyle = dataGridViewCellStyle1;
            this.dgvPeriods.Dock = DockStyle.Fill;
            this.dgvPeriods.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.dgvPeriods.GridColor = SystemColors.Control;
            this.dgvPeriods.Location = new Point(0, 48);
            this.dgvPeriods.Name = "dgvItems";
            this.dgvPeriods.RowHeadersVisible = false;
            this.dgvPeriods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgvPeriods.Size = new Size(628, 304);
            this.dgvPeriods.TabIndex = 6;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column2.DataPropertyName = "code";
            this.Column2.HeaderText = "Code";
            this.Column2.Name = "Column2";
            this.Column2.Width = 59;
            // 
            // Column1
            // 
            this.Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Column1.DataPropertyName = "period";
            this.Column1.HeaderText = "Période";
            this.Column1.Name = "Column1";
            // 
            // Column3
            // 
            this.Column3.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column3.Checked = false;
            this.Column3.DataPropertyName = "startDate";
            this.Column3.Format = DateTimePickerFormat.Short;
            this.Column3.HeaderText = "Date début";
            this.Column3.Name = "Column3";
            this.Column3.Width = 71;
            // 
            // Column4
            // 
            this.Column4.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column4.Checked = false;
            this.Column4.DataPropertyName = "endDate";
            this.Column4.Format = DateTimePickerFormat.Short;
            this.Column4.HeaderText = "Date fin";
            this.Column4.Name = "Column4";
            this.Column4.Width = 54;
            // 
            // Column6
            // 
            this.Column6.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column6.Checked = false;
            this.Column6.DataPropertyName = "dueDate";
            this.Column6.Format = DateTimePickerFormat.Short;
            this.Column6.HeaderText = "Date butoir";
            this.Column6.Name = "Column6";
            this.Column6.Width = 72;
            // 
            // Column7
            // 
            this.Column7.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.Column7.DataPropertyName = "active";
            this.Column7.HeaderText = "Actif";
            this.Column7.Name = "Column7";
            this.Column7.Width = 36;
            // 
            // wfChooseBusSubscriptionPeriod
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(628, 380);
            this.Controls.Add(this.dgvPeriods);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panel3);
            this.Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MaximizeBox = false;
            this.Name = "wfChooseBusSubscriptionPeriod";
            this.ShowIcon = false;
            this.Text = "Choisir un frais :: Transport";
            this.Load += new EventHandler(this.wfChooseBusSubscriptionPeriod_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvPeriods)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
