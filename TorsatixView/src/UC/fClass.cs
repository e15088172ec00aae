/*
 * Shows general classes and school classes in two lists on separate tabs, and lets the user view,
 * add, modify or delete an entry. Each list is grouped under section titles and numbered in one
 * running sequence. Each data row keeps its record id in its Tag. The view, modify and delete
 * actions read the first selected row's Tag, fetch the record again through DbManager, and open a
 * form built by a factory lambda. If the fetched record is missing, an error box is shown and the
 * list is reloaded. Toolbar pictures, double clicks, right-click menus and F5 all route into the
 * same private methods.
 */
using CysaNo;
using Torsatix.Properties;
using Torsatix.View.Delete;
using Torsatix.View.Detail;
using Torsatix.View.Update;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.UC
{
    /// <summary>
    /// Apart from the designer controls, no state is kept. The ids and section groups live only in
    /// the list rows, and every reload rebuilds them from a fresh DbManager query.
    /// </summary>
    public class fClass : Form
    {
        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private Label label1;
        private TabControl tabControl;
        private TabPage tpGeneralClass;
        private TabPage tpSchoolClass;
        /// <summary>
        /// Rows hold a GeneralClass id in Tag and are grouped by the title of that class's own
        /// Section.
        /// </summary>
        private SellaraListView lvGeneralClass;
        private PictureBox pbRefreshGeneralClass;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator2;
        private PictureBox pbAddGeneralClass;
        private PictureBox pbUpdateGeneralClass;
        private PictureBox pbDetailsGeneralClass;
        private PictureBox pbDeleteGeneralClass;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator1;
        private PictureBox pbDeleteSchoolClass;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator3;
        private PictureBox pbAddSchoolClass;
        private PictureBox pbUpdateSchoolClass;
        private PictureBox pbDetailSchoolClass;
        private ComponentFactory.Krypton.Toolkit.KryptonSeparator kryptonSeparator4;
        private PictureBox pbRefreshSchoolClass;
        /// <summary>
        /// Rows hold a SchoolClass id in Tag and are grouped by the section title reached through
        /// each school class's GeneralClass.
        /// </summary>
        private SellaraListView lvSchoolClass;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ToolTip toolTip1;

        public fClass()
        {
            InitializeComponent();
        }

        private void fClass_Load(object sender, EventArgs e)
        {
            // BeginInvoke queues the loading on the UI thread's message loop. The lists are
            // therefore filled only after this Load handler has returned, not during it.
            BeginInvoke(new MethodInvoker(() =>
            {
                LoadGeneralClasses();
                LoadSchoolClasses();
            }));


        }

        private void LoadGeneralClasses()
        {
            LoadLvSchoolClass();
        }

        private void LoadSchoolClasses()
        {
            LoadLvGeneralClass();
        }

        private void LoadLvSchoolClass()
        {
            // Each school class must reach a Section through its GeneralClass. A null link throws
            // once the deferred grouping query is enumerated in the foreach below.
            List<SchoolClass> classes = DbManager.GetSchoolClasses();
            lvSchoolClass.Items.Clear();
            lvSchoolClass.Groups.Clear();
            // With no rows, a placeholder "0" / "---" item is added with no Tag. The Tag checks in
            // the show, modify and delete methods skip it, and the right-click item menu is not
            // offered for it.
            if (classes.Count > 0)
            {
                // Group section
                var sectionGroups = from SchoolClass classe in classes
                                    group classe by classe.GeneralClass.Section.title into groupSection
                                    select new
                                    {
                                        Title = groupSection.Key,
                                        Classes = groupSection
                                    };
                ListViewGroup lvSchoolClassGroup = null;
                ListViewItem lvItem = null;
                // The number keeps counting across groups rather than restarting. For sections A
                // (two classes) and B (one), rows read 1 and 2 under A, then 3 under B. Groups
                // appear in the order their title first occurs in the fetched list.
                int resultNumber = 1;
                // Redrawing is paused while rows are added and resumed at EndUpdate. Only the
                // non-empty branch pauses it.
                lvSchoolClass.BeginUpdate();
                foreach (var sc in sectionGroups)
                {
                    lvSchoolClassGroup = new ListViewGroup(sc.Title, HorizontalAlignment.Left);
                    lvSchoolClass.Groups.Add(lvSchoolClassGroup);
                    foreach (SchoolClass schoolClass in sc.Classes)
                    {
                        lvItem = new ListViewItem(new string[] { resultNumber.ToString(), schoolClass.ToString() });
                        // UpdateSchoolClass, ShowSchoolClass and DeleteSchoolClass parse this back
                        // with long.TryParse on its string form, so the Tag must stay a value
                        // whose ToString is a plain integer.
                        lvItem.Tag = schoolClass.id;
                        lvItem.Group = lvSchoolClassGroup;
                        lvSchoolClass.Items.Add(lvItem);
                        resultNumber++;
                    }
                }
                lvSchoolClass.EndUpdate();
            }
            else
            {
                lvSchoolClass.Items.Add(new ListViewItem(new string[] { "0", "---" }));
            }
        }

        private void LoadLvGeneralClass()
        {
            // Builds the list the same way as LoadLvSchoolClass, but groups by each general
            // class's own Section. A class without a Section throws when the groups are
            // enumerated.
            List<GeneralClass> generalClasses = DbManager.GetGeneralClasses();
            lvGeneralClass.Items.Clear();
            lvGeneralClass.Groups.Clear();
            if (generalClasses.Count > 0)
            {
                // Group section
                var sectionGroups = from GeneralClass classe in generalClasses
                                    group classe by classe.Section.title into groupSection
                                    select new
                                    {
                                        Title = groupSection.Key,
                                        Classes = groupSection
                                    };
                ListViewGroup lvSchoolClassGroup = null;
                ListViewItem lvItem = null;
                int resultNumber = 1;
                lvGeneralClass.BeginUpdate();
                foreach (var sc in sectionGroups)
                {
                    lvSchoolClassGroup = new ListViewGroup(sc.Title, HorizontalAlignment.Left);
                    lvGeneralClass.Groups.Add(lvSchoolClassGroup);
                    foreach (GeneralClass schoolClass in sc.Classes)
                    {
                        // Tag and Group are set through an object initializer. The result matches
                        // the three separate assignments in LoadLvSchoolClass.
                        lvItem = new ListViewItem(new string[] { resultNumber.ToString(), schoolClass.ToString() })
                        { Tag = schoolClass.id, Group = lvSchoolClassGroup };
                        lvGeneralClass.Items.Add(lvItem);
                        resultNumber++;
                    }
                }
                lvGeneralClass.EndUpdate();
            }
            else
            {
                // Placeholder row without a Tag, so selecting it and choosing modify or delete
                // does nothing.
                lvGeneralClass.Items.Add(new ListViewItem(new string[] { "0", "---" }));
            }
        }

        private void RefreshSchoolClass()
        {
            LoadLvSchoolClass();
        }

        /// <summary>
        /// Opens ufSchoolClass built with no argument, passing this form and RefreshSchoolClass to
        /// the helper along with the factory.
        /// </summary>
        private void AddSchoolClass()
        {
            HelperUtility.OFH.OpenShowDialogForm<ufSchoolClass>(this, RefreshSchoolClass, () =>
            {
                ufSchoolClass schoolClassUpdate = new ufSchoolClass();
                return schoolClassUpdate;
            });
        }

        private void UpdateSchoolClass()
        {
            // Only the first selected item is read; the designer sets MultiSelect to false. A null
            // or non-numeric Tag ends the method without any message.
            if (lvSchoolClass.SelectedItems.Count > 0)
            {
                var item = lvSchoolClass.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    // The record is fetched again rather than taken from the row, so the form
                    // receives current data. A null result means the id no longer resolves.
                    SchoolClass schoolClass = DbManager.GetSchoolClass(id);
                    if (schoolClass != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<ufSchoolClass>(this, RefreshSchoolClass, () =>
                        {
                            ufSchoolClass schoolClassUpdate = new ufSchoolClass(schoolClass);
                            return schoolClassUpdate;
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable !", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        // Reloading drops the stale row that pointed at the missing record.
                        LoadLvSchoolClass();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une classe à modifier !", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Same steps as UpdateSchoolClass, but the helper receives a lambda around
        /// RefreshGeneralClass, so both lists are rebuilt.
        /// </summary>
        private void UpdateGeneralClass()
        {
            if (lvGeneralClass.SelectedItems.Count > 0)
            {
                var item = lvGeneralClass.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    GeneralClass classe = DbManager.GetGeneralClass(id);
                    if (classe != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<ufGeneralClass>(this, () => RefreshGeneralClass(), () =>
                        {
                            ufGeneralClass schoolClassUpdate = new ufGeneralClass(classe);
                            return schoolClassUpdate;
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        RefreshGeneralClass();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une classe à modifier.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        /// <summary>
        /// Both lists are reloaded because school-class rows are grouped by the section reached
        /// through their general class. A change to a general class can therefore move rows in the
        /// school-class list too.
        /// </summary>
        private void RefreshGeneralClass()
        {
            LoadLvGeneralClass();
            LoadLvSchoolClass();
        }

        /// <summary>
        /// Opens vfSchoolClass through OpenShowForm, which takes only the factory, with no owner
        /// and no reload method. With no selection, nothing happens.
        /// </summary>
        private void ShowSchoolClass()
        {
            if (lvSchoolClass.SelectedItems.Count > 0)
            {
                var item = lvSchoolClass.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    SchoolClass schoolClass = DbManager.GetSchoolClass(id);
                    if (schoolClass != null)
                    {
                        HelperUtility.OFH.OpenShowForm<vfSchoolClass>(() =>
                        {
                            vfSchoolClass sfview = new vfSchoolClass(schoolClass);
                            return sfview;
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable !", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvSchoolClass();
                    }
                }

            }
        }

        /// <summary>
        /// Hands over LoadLvGeneralClass, which rebuilds only the general-class list, not the
        /// school-class list.
        /// </summary>
        private void AddGeneralClass()
        {
            HelperUtility.OFH.OpenShowDialogForm<ufGeneralClass>(this, LoadLvGeneralClass, () =>
            {
                ufGeneralClass classeUpdate = new ufGeneralClass();
                return classeUpdate;
            });

        }

        /// <summary>
        /// Mirrors ShowSchoolClass for general classes. With no selection it does nothing, and a
        /// missing record triggers an error box and a reload of the general list.
        /// </summary>
        private void ShowGeneralClass()
        {
            if (lvGeneralClass.SelectedItems.Count > 0)
            {
                var item = lvGeneralClass.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    GeneralClass classe = DbManager.GetGeneralClass(id);
                    if (classe != null)
                    {
                        HelperUtility.OFH.OpenShowForm<vfGeneralClass>(() =>
                        {
                            vfGeneralClass gcview = new vfGeneralClass(classe);
                            return gcview;
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvGeneralClass();
                    }
                }
            }
        }

        /// <summary>
        /// A new menu is built on each right mouse release. Which entries it gets depends on
        /// whether the click landed on a row.
        /// </summary>
        private void lvSchoolClass_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var menu = new ContextMenu();
                // FocusedItem alone is not enough, because focus can sit on a row far from the
                // pointer. The Bounds test makes sure the click hit that row, and the Tag test
                // excludes the placeholder.
                if (lvSchoolClass.FocusedItem != null
                    && lvSchoolClass.FocusedItem.Bounds.Contains(e.Location) && lvSchoolClass.FocusedItem.Tag != null)
                {
                    var info = new MenuItem("Afficher détails");
                    info.Click += new EventHandler((sender2, e2) => { ShowSchoolClass(); });
                    menu.MenuItems.Add(info);
                    var more = new MenuItem("Plus ...");
                    menu.MenuItems.Add(more);
                    var update = new MenuItem("Modifier classe");
                    update.Click += new EventHandler((sender2, e2) => { UpdateSchoolClass(); });
                    more.MenuItems.Add(update);
                    var delete = new MenuItem("Supprimer classe");
                    delete.Click += new EventHandler((sender2, e2) => { DeleteSchoolClass(); });
                    more.MenuItems.Add(delete);
                }
                else if (lvSchoolClass.SelectedItems.Count == 0)
                {
                    var add = new MenuItem("Ajouter une classe");
                    add.Click += new EventHandler((sender2, e2) => { AddSchoolClass(); });
                    menu.MenuItems.Add(add);
                    var refresh = new MenuItem("Actualiser");
                    refresh.Click += new EventHandler((sender2, e2) => { RefreshSchoolClass(); });
                    menu.MenuItems.Add(refresh);
                }
                // An empty menu is not shown, so the cases that match neither branch produce no
                // popup.
                if (menu.MenuItems.Count > 0)
                {
                    // The position is taken from the mouse event, which is in list-view
                    // coordinates, so the menu is shown relative to lvSchoolClass.
                    menu.Show(this.lvSchoolClass, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// Same menu logic as lvSchoolClass_MouseUp, but its Actualiser entry calls
        /// RefreshGeneralClass and so reloads both lists.
        /// </summary>
        private void lvGeneralClass_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                var menu = new ContextMenu();
                if (lvGeneralClass.FocusedItem != null
                    && lvGeneralClass.FocusedItem.Bounds.Contains(e.Location) && lvGeneralClass.FocusedItem.Tag != null)
                {
                    var info = new MenuItem("Afficher détails");
                    info.Click += new EventHandler((sender2, e2) => { ShowGeneralClass(); });
                    menu.MenuItems.Add(info);
                    var more = new MenuItem("Plus ...");
                    menu.MenuItems.Add(more);
                    var update = new MenuItem("Modifier classe");
                    update.Click += new EventHandler((sender2, e2) => { UpdateGeneralClass(); });
                    more.MenuItems.Add(update);
                    var delete = new MenuItem("Supprimer classe");
                    delete.Click += new EventHandler((sender2, e2) => { DeleteGeneralClass(); });
                    more.MenuItems.Add(delete);
                }
                else if (lvGeneralClass.SelectedItems.Count == 0)
                {
                    var add = new MenuItem("Ajouter classe");
                    add.Click += new EventHandler((sender2, e2) => { AddGeneralClass(); });
                    menu.MenuItems.Add(add);
                    var refresh = new MenuItem("Actualiser");
                    refresh.Click += new EventHandler((sender2, e2) =>
                    {
                        RefreshGeneralClass();
                    });
                    menu.MenuItems.Add(refresh);
                }
                if (menu.MenuItems.Count > 0)
                {
                    menu.Show(this.lvGeneralClass, new Point(e.X, e.Y));
                }
            }
        }

        /// <summary>
        /// F5 is handled here, before the focused control sees it, and returns true to stop further
        /// processing. It reloads the school-class list whichever tab is shown, and every other key
        /// goes to the base handling.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F5)
            {
                RefreshSchoolClass();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        private void lvSchooClass_DoubleClick(object sender, EventArgs e)
        {
            ShowSchoolClass();
        }

        private void lvGeneralClass_DoubleClick(object sender, EventArgs e)
        {
            ShowGeneralClass();
        }

        /// <summary>
        /// Calls LoadLvSchoolClass directly, the same list rebuild that RefreshSchoolClass
        /// performs.
        /// </summary>
        private void pbRefreshSchoolClass_Click(object sender, EventArgs e)
        {
            LoadLvSchoolClass();
        }

        /// <summary>
        /// Reloads only the general-class list. The Actualiser menu entry on the same list goes
        /// through RefreshGeneralClass and reloads both.
        /// </summary>
        private void pbRefreshGeneralClass_Click(object sender, EventArgs e)
        {
            LoadLvGeneralClass();
        }

        private void pbAddSchoolClass_Click(object sender, EventArgs e)
        {
            AddSchoolClass();
        }

        private void pbAddGeneralClass_Click(object sender, EventArgs e)
        {
            AddGeneralClass();
        }

        private void pbDeleteSchoolClass_Click(object sender, EventArgs e)
        {
            DeleteSchoolClass();
        }

        /// <summary>
        /// Opens dfSchoolClass with the freshly fetched record and RefreshSchoolClass. Unlike
        /// DeleteGeneralClass, it shows no message when nothing is selected.
        /// </summary>
        private void DeleteSchoolClass()
        {
            if (lvSchoolClass.SelectedItems.Count > 0)
            {
                var item = lvSchoolClass.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    SchoolClass schoolClass = DbManager.GetSchoolClass(id);
                    if (schoolClass != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<dfSchoolClass>(this, RefreshSchoolClass, () =>
                        {
                            dfSchoolClass schoolClassUpdate = new dfSchoolClass(schoolClass);
                            return schoolClassUpdate;
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable !", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvSchoolClass();
                    }
                }
            }
        }

        private void pbUpdateSchoolClass_Click(object sender, EventArgs e)
        {
            UpdateSchoolClass();
        }

        private void pbUpdateGeneralClass_Click(object sender, EventArgs e)
        {
            UpdateGeneralClass();
        }

        private void pbDetailSchoolClass_Click(object sender, EventArgs e)
        {
            ShowSchoolClass();
        }

        private void pbDeleteGeneralClass_Click(object sender, EventArgs e)
        {
            DeleteGeneralClass();
        }

        /// <summary>
        /// Uses the same Tag-and-fetch steps as the other actions. It passes RefreshGeneralClass so
        /// both lists are rebuilt, and prompts for a choice when nothing is selected.
        /// </summary>
        private void DeleteGeneralClass()
        {
            if (lvGeneralClass.SelectedItems.Count > 0)
            {
                var item = lvGeneralClass.SelectedItems[0];
                if (item.Tag != null && long.TryParse(item.Tag.ToString(), out long id))
                {
                    GeneralClass generalClass = DbManager.GetGeneralClass(id);
                    if (generalClass != null)
                    {
                        HelperUtility.OFH.OpenShowDialogForm<dfGeneralClass>(this, RefreshGeneralClass, () =>
                        {
                            dfGeneralClass generalClassUpdate = new dfGeneralClass(generalClass);
                            return generalClassUpdate;
                        });
                    }
                    else
                    {
                        Helper.MsgBox("Classe introuvable.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
                        LoadLvGeneralClass();
                    }
                }
            }
            else
            {
                Helper.MsgBox("Veuillez choisir une classe à supprimer.", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1);
            }
        }

        private void pbDetailsGeneralClass_Click(object sender, EventArgs e)
        {
            ShowGeneralClass();
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container owns toolTip1, which InitializeComponent creates with it,
            // so disposing the container also releases the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds two tabs, each holding a details-view list with N° and Nom columns and a row of
        /// picture-box buttons along the bottom, wired to the click handlers above. Layout and
        /// initialization stay suspended until every property is set, then resume in reverse order.
        /// Load is hooked to fClass_Load, which fills the lists.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            tabControl = new TabControl();
            tpGeneralClass = new TabPage();
            pbDeleteGeneralClass = new PictureBox();
            kryptonSeparator1 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            pbAddGeneralClass = new PictureBox();
            pbUpdateGeneralClass = new PictureBox();
            pbDetailsGeneralClass = new PictureBox();
            kryptonSeparator2 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            pbRefreshGeneralClass = new PictureBox();
            lvGeneralClass = new SellaraListView();
            columnHeader3 = new ColumnHeader();
            columnHeader4 = new ColumnHeader();
            tpSchoolClass = new TabPage();
            lvSchoolClass = new SellaraListView();
            columnHeader1 = new ColumnHeader();
            columnHeader2 = new ColumnHeader();
            pbDeleteSchoolClass = new PictureBox();
            kryptonSeparator3 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            pbAddSchoolClass = new PictureBox();
            pbUpdateSchoolClass = new PictureBox();
            pbDetailSchoolClass = new PictureBox();
            kryptonSeparator4 = new ComponentFactory.Krypton.Toolkit.KryptonSeparator();
            pbRefreshSchoolClass = new PictureBox();
            toolTip1 = new ToolTip(components);
            tabControl.SuspendLayout();
            tpGeneralClass.SuspendLayout();
            ((ISupportInitialize)pbDeleteGeneralClass).BeginInit();
            ((ISupportInitialize)kryptonSeparator1).BeginInit();
            ((ISupportInitialize)pbAddGeneralClass).BeginInit();
            ((ISupportInitialize)pbUpdateGeneralClass).BeginInit();
            ((ISupportInitialize)pbDetailsGeneralClass).BeginInit();
            ((ISupportInitialize)kryptonSeparator2).BeginInit();
            ((ISupportInitialize)pbRefreshGeneralClass).BeginInit();
            tpSchoolClass.SuspendLayout();
            ((ISupportInitialize)pbDeleteSchoolClass).BeginInit();
            ((ISupportInitialize)kryptonSeparator3).BeginInit();
            ((ISupportInitialize)pbAddSchoolClass).BeginInit();
            ((ISupportInitialize)pbUpdateSchoolClass).BeginInit();
            ((ISupportInitialize)pbDetailSchoolClass).BeginInit();
            ((ISupportInitialize)kryptonSeparator4).BeginInit();
            ((ISupportInitialize)pbRefreshSchoolClass).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Font = new Font("Cambria", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            label1.Location = new Point(8, 9);
            label1.Name = "label1";
            label1.Size = new Size(54, 19);
            label1.TabIndex = 2;
            label1.Text = "Classe";
            tabControl.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tabControl.Controls.Add(tpGeneralClass);
            tabControl.Controls.Add(tpSchoolClass);
            tabControl.Location = new Point(12, 31);
            tabControl.Name = "tabControl";
            tabControl.SelectedIndex = 0;
            tabControl.Size = new Size(776, 407);
            tabControl.TabIndex = 3;
            tpGeneralClass.Controls.Add(pbDeleteGeneralClass);
            tpGeneralClass.Controls.Add(kryptonSeparator1);
            tpGeneralClass.Controls.Add(pbAddGeneralClass);
            tpGeneralClass.Controls.Add(pbUpdateGeneralClass);
            tpGeneralClass.Controls.Add(pbDetailsGeneralClass);
            tpGeneralClass.Controls.Add(kryptonSeparator2);
            tpGeneralClass.Controls.Add(pbRefreshGeneralClass);
            tpGeneralClass.Controls.Add(lvGeneralClass);
            tpGeneralClass.Location = new Point(4, 22);
            tpGeneralClass.Name = "tpGeneralClass";
            tpGeneralClass.Padding = new Padding(3);
            tpGeneralClass.Size = new Size(768, 381);
            tpGeneralClass.TabIndex = 0;
            tpGeneralClass.Text = "Classe générique";
            tpGeneralClass.UseVisualStyleBackColor = true;
            pbDeleteGeneralClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbDeleteGeneralClass.Cursor = Cursors.Hand;
            pbDeleteGeneralClass.Image = Resources.trash_30px;
            pbDeleteGeneralClass.Location = new Point(132, 354);
            pbDeleteGeneralClass.Name = "pbDeleteGeneralClass";
            pbDeleteGeneralClass.Size = new Size(21, 21);
            pbDeleteGeneralClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbDeleteGeneralClass.TabIndex = 32;
            pbDeleteGeneralClass.TabStop = false;
            toolTip1.SetToolTip(pbDeleteGeneralClass, "Supprimer");
            pbDeleteGeneralClass.Click += pbDeleteGeneralClass_Click;
            kryptonSeparator1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            kryptonSeparator1.Location = new Point(123, 354);
            kryptonSeparator1.Name = "kryptonSeparator1";
            kryptonSeparator1.Size = new Size(3, 21);
            kryptonSeparator1.TabIndex = 31;
            pbAddGeneralClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbAddGeneralClass.Cursor = Cursors.Hand;
            pbAddGeneralClass.Image = Resources.create_document_30px;
            pbAddGeneralClass.Location = new Point(96, 354);
            pbAddGeneralClass.Name = "pbAddGeneralClass";
            pbAddGeneralClass.Size = new Size(21, 21);
            pbAddGeneralClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbAddGeneralClass.TabIndex = 30;
            pbAddGeneralClass.TabStop = false;
            toolTip1.SetToolTip(pbAddGeneralClass, "Ajouter");
            pbAddGeneralClass.Click += pbAddGeneralClass_Click;
            pbUpdateGeneralClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbUpdateGeneralClass.Cursor = Cursors.Hand;
            pbUpdateGeneralClass.Image = Resources.edit_property_30px;
            pbUpdateGeneralClass.Location = new Point(69, 354);
            pbUpdateGeneralClass.Name = "pbUpdateGeneralClass";
            pbUpdateGeneralClass.Size = new Size(21, 21);
            pbUpdateGeneralClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbUpdateGeneralClass.TabIndex = 29;
            pbUpdateGeneralClass.TabStop = false;
            toolTip1.SetToolTip(pbUpdateGeneralClass, "Modifier");
            pbUpdateGeneralClass.Click += pbUpdateGeneralClass_Click;
            pbDetailsGeneralClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbDetailsGeneralClass.Cursor = Cursors.Hand;
            pbDetailsGeneralClass.Image = Resources.view_details_30px;
            pbDetailsGeneralClass.Location = new Point(42, 354);
            pbDetailsGeneralClass.Name = "pbDetailsGeneralClass";
            pbDetailsGeneralClass.Size = new Size(21, 21);
            pbDetailsGeneralClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbDetailsGeneralClass.TabIndex = 28;
            pbDetailsGeneralClass.TabStop = false;
            toolTip1.SetToolTip(pbDetailsGeneralClass, "Afficher détails");
            pbDetailsGeneralClass.Click += pbDetailsGeneralClass_Click;
            kryptonSeparator2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            kryptonSeparator2.Location = new Point(33, 354);
            kryptonSeparator2.Name = "kryptonSeparator2";
            kryptonSeparator2.Size = new Size(3, 21);
            kryptonSeparator2.TabIndex = 27;
            pbRefreshGeneralClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbRefreshGeneralClass.Cursor = Cursors.Hand;
            pbRefreshGeneralClass.Image = Resources.refresh_30px;
            pbRefreshGeneralClass.Location = new Point(6, 354);
            pbRefreshGeneralClass.Name = "pbRefreshGeneralClass";
            pbRefreshGeneralClass.Size = new Size(21, 21);
            pbRefreshGeneralClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbRefreshGeneralClass.TabIndex = 26;
            pbRefreshGeneralClass.TabStop = false;
            toolTip1.SetToolTip(pbRefreshGeneralClass, "Actualiser");
            pbRefreshGeneralClass.Click += pbRefreshGeneralClass_Click;
            lvGeneralClass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvGeneralClass.ColIndexStartSearch = 1;
            lvGeneralClass.Columns.AddRange(new ColumnHeader[] { columnHeader3, columnHeader4 });
            lvGeneralClass.Font = new Font("Segoe UI", 9F);
            lvGeneralClass.FullRowSelect = true;
            lvGeneralClass.HideSelection = false;
            lvGeneralClass.Location = new Point(6, 6);
            lvGeneralClass.MultiSelect = false;
            lvGeneralClass.Name = "lvGeneralClass";
            lvGeneralClass.Size = new Size(756, 342);
            lvGeneralClass.TabIndex = 0;
            lvGeneralClass.UseCompatibleStateImageBehavior = false;
            lvGeneralClass.View = System.Windows.Forms.View.Details;
            lvGeneralClass.DoubleClick += lvGeneralClass_DoubleClick;
            lvGeneralClass.MouseUp += lvGeneralClass_MouseUp;
            columnHeader3.Text = "N°";
            columnHeader3.Width = 42;
            columnHeader4.Text = "Nom";
            columnHeader4.Width = 341;
            tpSchoolClass.Controls.Add(lvSchoolClass);
            tpSchoolClass.Controls.Add(pbDeleteSchoolClass);
            tpSchoolClass.Controls.Add(kryptonSeparator3);
            tpSchoolClass.Controls.Add(pbAddSchoolClass);
            tpSchoolClass.Controls.Add(pbUpdateSchoolClass);
            tpSchoolClass.Controls.Add(pbDetailSchoolClass);
            tpSchoolClass.Controls.Add(kryptonSeparator4);
            tpSchoolClass.Controls.Add(pbRefreshSchoolClass);
            tpSchoolClass.Location = new Point(4, 22);
            tpSchoolClass.Name = "tpSchoolClass";
            tpSchoolClass.Padding = new Padding(3);
            tpSchoolClass.Size = new Size(768, 381);
            tpSchoolClass.TabIndex = 1;
            tpSchoolClass.Text = "Classe effective";
            tpSchoolClass.UseVisualStyleBackColor = true;
            lvSchoolClass.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            lvSchoolClass.ColIndexStartSearch = 1;
            lvSchoolClass.Columns.AddRange(new ColumnHeader[] { columnHeader1, columnHeader2 });
            lvSchoolClass.Font = new Font("Segoe UI", 9F);
            lvSchoolClass.FullRowSelect = true;
            lvSchoolClass.HideSelection = false;
            lvSchoolClass.Location = new Point(6, 6);
            lvSchoolClass.MultiSelect = false;
            lvSchoolClass.Name = "lvSchoolClass";
            lvSchoolClass.Size = new Size(756, 342);
            lvSchoolClass.TabIndex = 40;
            lvSchoolClass.UseCompatibleStateImageBehavior = false;
            lvSchoolClass.View = System.Windows.Forms.View.Details;
            lvSchoolClass.DoubleClick += lvSchooClass_DoubleClick;
            lvSchoolClass.MouseUp += lvSchoolClass_MouseUp;
            columnHeader1.Text = "N°";
            columnHeader1.Width = 41;
            columnHeader2.Text = "Nom";
            columnHeader2.Width = 307;
            pbDeleteSchoolClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbDeleteSchoolClass.Cursor = Cursors.Hand;
            pbDeleteSchoolClass.Image = Resources.trash_30px;
            pbDeleteSchoolClass.Location = new Point(132, 354);
            pbDeleteSchoolClass.Name = "pbDeleteSchoolClass";
            pbDeleteSchoolClass.Size = new Size(21, 21);
            pbDeleteSchoolClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbDeleteSchoolClass.TabIndex = 39;
            pbDeleteSchoolClass.TabStop = false;
            toolTip1.SetToolTip(pbDeleteSchoolClass, "Supprimer");
            pbDeleteSchoolClass.Click += pbDeleteSchoolClass_Click;
            kryptonSeparator3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            kryptonSeparator3.Location = new Point(123, 354);
            kryptonSeparator3.Name = "kryptonSeparator3";
            kryptonSeparator3.Size = new Size(3, 21);
            kryptonSeparator3.TabIndex = 38;
            pbAddSchoolClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbAddSchoolClass.Cursor = Cursors.Hand;
            pbAddSchoolClass.Image = Resources.create_document_30px;
            pbAddSchoolClass.Location = new Point(96, 354);
            pbAddSchoolClass.Name = "pbAddSchoolClass";
            pbAddSchoolClass.Size = new Size(21, 21);
            pbAddSchoolClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbAddSchoolClass.TabIndex = 37;
            pbAddSchoolClass.TabStop = false;
            toolTip1.SetToolTip(pbAddSchoolClass, "Ajouter");
            pbAddSchoolClass.Click += pbAddSchoolClass_Click;
            pbUpdateSchoolClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbUpdateSchoolClass.Cursor = Cursors.Hand;
            pbUpdateSchoolClass.Image = Resources.edit_property_30px;
            pbUpdateSchoolClass.Location = new Point(69, 354);
            pbUpdateSchoolClass.Name = "pbUpdateSchoolClass";
            pbUpdateSchoolClass.Size = new Size(21, 21);
            pbUpdateSchoolClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbUpdateSchoolClass.TabIndex = 36;
            pbUpdateSchoolClass.TabStop = false;
            toolTip1.SetToolTip(pbUpdateSchoolClass, "Modifier");
            pbUpdateSchoolClass.Click += pbUpdateSchoolClass_Click;
            pbDetailSchoolClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbDetailSchoolClass.Cursor = Cursors.Hand;
            pbDetailSchoolClass.Image = Resources.view_details_30px;
            pbDetailSchoolClass.Location = new Point(42, 354);
            pbDetailSchoolClass.Name = "pbDetailSchoolClass";
            pbDetailSchoolClass.Size = new Size(21, 21);
            pbDetailSchoolClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbDetailSchoolClass.TabIndex = 35;
            pbDetailSchoolClass.TabStop = false;
            toolTip1.SetToolTip(pbDetailSchoolClass, "Afficher détails");
            pbDetailSchoolClass.Click += pbDetailSchoolClass_Click;
            kryptonSeparator4.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            kryptonSeparator4.Location = new Point(33, 354);
            kryptonSeparator4.Name = "kryptonSeparator4";
            kryptonSeparator4.Size = new Size(3, 21);
            kryptonSeparator4.TabIndex = 34;
            pbRefreshSchoolClass.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            pbRefreshSchoolClass.Cursor = Cursors.Hand;
            pbRefreshSchoolClass.Image = Resources.refresh_30px;
            pbRefreshSchoolClass.Location = new Point(6, 354);
            pbRefreshSchoolClass.Name = "pbRefreshSchoolClass";
            pbRefreshSchoolClass.Size = new Size(21, 21);
            pbRefreshSchoolClass.SizeMode = PictureBoxSizeMode.Zoom;
            pbRefreshSchoolClass.TabIndex = 33;
            pbRefreshSchoolClass.TabStop = false;
            toolTip1.SetToolTip(pbRefreshSchoolClass, "Actualiser");
            pbRefreshSchoolClass.Click += pbRefreshSchoolClass_Click;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(800, 450);
            Controls.Add(tabControl);
            Controls.Add(label1);
            Font = new Font("Segoe UI", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Name = "fClass";
            ShowIcon = false;
            Text = "Classe";
            Load += fClass_Load;
            tabControl.ResumeLayout(false);
            tpGeneralClass.ResumeLayout(false);
            ((ISupportInitialize)pbDeleteGeneralClass).EndInit();
            ((ISupportInitialize)kryptonSeparator1).EndInit();
            ((ISupportInitialize)pbAddGeneralClass).EndInit();
            ((ISupportInitialize)pbUpdateGeneralClass).EndInit();
            ((ISupportInitialize)pbDetailsGeneralClass).EndInit();
            ((ISupportInitialize)kryptonSeparator2).EndInit();
            ((ISupportInitialize)pbRefreshGeneralClass).EndInit();
            tpSchoolClass.ResumeLayout(false);
            ((ISupportInitialize)pbDeleteSchoolClass).EndInit();
            ((ISupportInitialize)kryptonSeparator3).EndInit();
            ((ISupportInitialize)pbAddSchoolClass).EndInit();
            ((ISupportInitialize)pbUpdateSchoolClass).EndInit();
            ((ISupportInitialize)pbDetailSchoolClass).EndInit();
            ((ISupportInitialize)kryptonSeparator4).EndInit();
            ((ISupportInitialize)pbRefreshSchoolClass).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion
    }
}
