/*
 * Edits two groups of settings: per-user ones on the first tab, read and written through
 * ConfigAccess.GetValueConf and SaveConf, and shared ones on the second tab, read with
 * ConfigAccess.GetValueBdd and written with DbManager.InsertSharedConfiguration, plus school-year
 * actions reached from a drop-down button. On load, the first-tab controls are filled inside a
 * BeginInvoke callback, and their change handlers are attached only afterwards, so filling them
 * does not save anything back. The shared tab is filled the first time it is selected. Handlers
 * that ask for confirmation, or that can fail, put the control back while detached from their own
 * event, so the rollback does not re-enter the handler. The info icons only show explanatory
 * message boxes.
 */
using Torsatix.View.Wizard.InputDialogs;
using Shared.Common;
using DataTables = Shared.Common.DataTables;
using Shared.Common.Enumeration;
using Shared.Common.Extension;
using Shared.Common.Interface;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Torsatix.View.Wizard.Configuration;

public partial class wfConfiguration : Form, ICalledForm
{
    #region SuccessOperation property
    /// <summary>
    /// Reports success to the caller whatever the user did on this form.
    /// </summary>
    bool ICalledForm.SuccessOperation => true;
    #endregion

    #region Constructor
    public wfConfiguration()
    {
        InitializeComponent();
        // Must run after InitializeComponent, because it attaches its menu to dbActions, which is
        // created there.
        InitializeDropDownActions();
    }
    #endregion

    #region Methods

    /// <summary>
    /// Gives dbActions a context menu with three school-year entries, each calling one of the
    /// methods below.
    /// </summary>
    private void InitializeDropDownActions()
    {
        var kryptonContextMenu = new ComponentFactory.Krypton.Toolkit.KryptonContextMenu();

        // Create the context menu items
        var yearMenuItems = new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItems();

        // Add the following menu items:
        yearMenuItems.Items.Add(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Nouvelle année", null, new EventHandler((s, e) => { AddSchoolYear(); })));
        yearMenuItems.Items.Add(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Clôturer année", null, new EventHandler((s, e) => { CloseCurrentSchoolYear(); })));
        yearMenuItems.Items.Add(new ComponentFactory.Krypton.Toolkit.KryptonContextMenuItem("Modifier année", null, new EventHandler((s, e) => { UpdateSchoolYear(); })));

        // Now add the items to the context menu
        kryptonContextMenu.Items.Add(yearMenuItems);

        // Assign the context menu to the button
        dbActions.KryptonContextMenu = kryptonContextMenu;
    }
    private void AddSchoolYear()
    {
        using wfSchoolYearConfig wfSchoolYearConfig = new wfSchoolYearConfig();
        // Only an OK result from the school-year dialog leads to the restart prompt; any other
        // result leaves this form unchanged.
        if (wfSchoolYearConfig.ShowDialog() == DialogResult.OK)
        {
            // With YesNoCancel, only Yes restarts; No and Cancel both fall through and refresh the
            // label.
            if (Helper.MsgBox("Le changement d'année scolaire a réussi. Nous vous recommandons de fermer et redémarrer l'application pour appliquer les modifications. Sinon, actualisez manuellement les formulaires. Appuyez sur 'Oui' pour fermer l'application.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                Application.Restart();
                // Application.Restart starts a new instance, and Environment.Exit then ends the
                // current process at once, so no code after this runs.
                Environment.Exit(0);
            }
            // Reached when the user declines the restart, so this form at least shows the new
            // current year.
            LoadCurrentSchoolYear();
        }
    }
    private void UpdateSchoolYear()
    {
        // The dialog's result is not read here, and lCurrentSchoolYear keeps its text.
        using var idChangeSchoolYear = new idChangeSchoolYear();
        idChangeSchoolYear.ShowDialog();
    }
    private void CloseCurrentSchoolYear()
    {
        // Short-circuit order: DbManager.CloseCurrentSchoolYear is called only after a Yes, and a
        // false return shows nothing and skips the restart.
        if (Helper.MsgBox("Confirmez-vous la clôture de l'année scolaire en cours ?", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes && DbManager.CloseCurrentSchoolYear())
        {
            Helper.MsgBox("Clôture de l'année scolaire réussie. L'application va redémarrer pour appliquer la nouvelle configuration.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
            Application.Restart();
            Environment.Exit(0);
        }
    }
    /// <summary>
    /// Stores the day as its integer text, for example Monday as "1" and Sunday as "0"; if
    /// SelectedValue is not a DayOfWeek, null is saved instead.
    /// </summary>
    private void cbFirstDayWeek_SelectedIndexChanged(object sender, EventArgs e)
        => ConfigAccess.SaveConf(ConfigurationKey.FirstDayOfWeek, cbFirstDayWeek.SelectedValue is DayOfWeek day ? ((int)day).ToString() : null);
    /// <summary>
    /// BeginInvoke queues the filling on the UI message loop, so the Load handler returns and the
    /// form can show before the data is read.
    /// </summary>
    private void wfConfiguration_Load(object sender, EventArgs e)
    {
        // Add delay for a faster load
        this.BeginInvoke((MethodInvoker)(() =>
        {
            FirstDayWeek();
            DisplayCurrency();
            GroupingMode();
            NoParentChoosen();

            // Handlers are attached only after all four controls are filled; attached earlier, the
            // DataSource and selection assignments would raise change events and save values just
            // read.
            cbFirstDayWeek.SelectedIndexChanged += cbFirstDayWeek_SelectedIndexChanged;
            cbDisplayCurrency.SelectedIndexChanged += cbDisplayCurrency_SelectedIndexChanged;
            cbGroupingMode.SelectedIndexChanged += cbGroupingMode_SelectedIndexChanged;
            switchNoGuardianChoosen.CheckedChanged += switchNoGuardianChoosen_CheckedChanged;
        }));
    }

    /// <summary>
    /// Saved as "1" or "0", while NoParentChoosen reads the value back as a bool.
    /// </summary>
    private void switchNoGuardianChoosen_CheckedChanged(object? sender, EventArgs e)
        => ConfigAccess.SaveConf(ConfigurationKey.NoGuardianChoosen, switchNoGuardianChoosen.Checked ? "1" : "0");

    private void NoParentChoosen()
    {
        bool userChoice = true; // default value
        object configValue = ConfigAccess.GetValueConf(ConfigurationKey.NoGuardianChoosen);
        if (configValue != null)
        {
            // The cast expects the stored value to come back as a bool; any other non-null type
            // throws InvalidCastException.
            userChoice = (bool)configValue;
        }

        switchNoGuardianChoosen.Checked = userChoice;
    }

    /// <summary>
    /// Stores the selected row index, not SelectedValue; GroupingMode() reads it back by casting to
    /// the enum and matching it against the "value" column.
    /// </summary>
    private void cbGroupingMode_SelectedIndexChanged(object? sender, EventArgs e)
        => ConfigAccess.SaveConf(ConfigurationKey.GroupingMode, cbGroupingMode.SelectedIndex.ToString());
    private void GroupingMode()
    {
        // The data source is bound first, so that ValueMember and DisplayMember name columns of
        // that table.
        cbGroupingMode.DataSource = DataTables.DtSource.GroupingModeDt;
        cbGroupingMode.ValueMember = "value";
        cbGroupingMode.DisplayMember = "display";
        var cfgGroupingMode = ConfigAccess.GetValueConf(ConfigurationKey.GroupingMode);
        if (cfgGroupingMode != null)
        {
            // Selects the row whose "value" column equals the stored mode; with no stored value,
            // the binding's first row stays selected.
            cbGroupingMode.SelectedValue = (Shared.Common.GroupingMode)cfgGroupingMode;
        }
    }
    private void cbDisplayCurrency_SelectedIndexChanged(object? sender, EventArgs e)
    {
        // No selection, or a currency whose id is 0 or lower, saves null for this setting.
        var currency = cbDisplayCurrency.SelectedItem as Currency;
        string currencyIsoCode = null;
        if (currency != null && currency.id > 0)
            currencyIsoCode = currency.isoCode;

        ConfigAccess.SaveConf(ConfigurationKey.DisplayCurrency, currencyIsoCode);
    }
    /// <summary>
    /// Chooses the stored currency if there is one and DbManager.GetCurrency finds it; otherwise it
    /// selects CDF from the list and saves "CDF" as the setting.
    /// </summary>
    private void DisplayCurrency()
    {
        // Get the list of currencies
        var lcurrencies = DbManager.GetCurrencies();

        // Set default value
        Currency defaultCurrency = lcurrencies.FirstOrDefault(d => d.isoCode == "CDF");


        // Check if there's a configuration value for DisplayCurrency
        string configValueStr = ConfigAccess.GetValueConf(ConfigurationKey.DisplayCurrency)?.ToString();

        // Find the Currency object based on the ISO code, if there is a configuration value
        Currency selectedCurrency = null;
        if (!string.IsNullOrWhiteSpace(configValueStr))
        {
            // Looked up by ISO code in a separate call, not taken from lcurrencies.
            selectedCurrency = DbManager.GetCurrency(configValueStr);
        }

        // Set the ComboBox data source
        cbDisplayCurrency.DataSource = lcurrencies;

        // Select the appropriate item in the ComboBox
        if (selectedCurrency != null)
        {
            cbDisplayCurrency.SelectedItem = selectedCurrency;
        }
        else
        {
            cbDisplayCurrency.SelectedItem = defaultCurrency;
            // "CDF" is saved even if lcurrencies holds no CDF entry and defaultCurrency is null.
            ConfigAccess.SaveConf(ConfigurationKey.DisplayCurrency, "CDF"); // default value
        }
    }
    /// <summary>
    /// Unchecking needs a confirmation whose default button is Cancel; anything but Yes rechecks
    /// the switch. Checking it needs none. Example: the user unchecks and answers Yes, but the
    /// insert fails, so Checked flips back to true.
    /// </summary>
    private void switchNbStudentsMax_CheckedChanged(object? sender, EventArgs e)
    {
        if (!switchNbStudentsMax.Checked && Helper.MsgBox("En continuant, vous autorisez le dépassement du nombre prédéfini d'élèves dans une salle de classe. Continuer ?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
        {
            switchNbStudentsMax.CheckedChanged -= switchNbStudentsMax_CheckedChanged;
            switchNbStudentsMax.Checked = true;
            switchNbStudentsMax.CheckedChanged += switchNbStudentsMax_CheckedChanged;
            return;
        }

        // Disabled while the shared setting is written, so it cannot be toggled again during the
        // write.
        switchNbStudentsMax.Enabled = false;
        if (!DbManager.InsertSharedConfiguration(ConfigurationKey.MaxNumberOfStudents, switchNbStudentsMax.Checked ? "1" : "0"))
        {
            switchNbStudentsMax.CheckedChanged -= switchNbStudentsMax_CheckedChanged;
            // Detached while flipping back, so the rollback is not written as a new change.
            switchNbStudentsMax.Checked = !switchNbStudentsMax.Checked;
            switchNbStudentsMax.CheckedChanged += switchNbStudentsMax_CheckedChanged;
        }
        switchNbStudentsMax.Enabled = true;
    }
    private void NbStudentsMax()
    {
        // True is kept when the shared value is missing or is not a bool.
        bool tmp = true; // default value
        var resp = ConfigAccess.GetValueBdd(ConfigurationKey.MaxNumberOfStudents);
        if (resp is bool)
        {
            tmp = (bool)resp;
        }
        switchNbStudentsMax.Checked = tmp;
    }
    private void FirstDayWeek()
    {
        cbFirstDayWeek.DataSource = DataTables.DtSource.DayOfWeekDt;
        cbFirstDayWeek.ValueMember = "value";
        cbFirstDayWeek.DisplayMember = "display";
        var cfgFirstDayWeek = ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek);
        if (cfgFirstDayWeek != null)
        {
            // The stored value is cast to DayOfWeek so that it compares equal to the table's
            // "value" column.
            cbFirstDayWeek.SelectedValue = (DayOfWeek)cfgFirstDayWeek;
        }
    }
    private void LoadCurrentSchoolYear()
    {
        // Load the current school year
        var se = DbManager.GetCurrentSchoolYear();
        if (se != null)
        {
            // Shows the current year's ToString(), or "-" when DbManager.GetCurrentSchoolYear
            // returns null.
            lCurrentSchoolYear.Text = se.ToString();
        }
        else
        {
            lCurrentSchoolYear.Text = "-";
        }
    }
    private void pbInfosRDW_Click(object sender, EventArgs e)
        => Helper.MsgBox("Si localement (en République démocratique du Congo), on s'entend pour dire que le premier jour de la semaine est le dimanche, ce n'est pas toujours le cas à l'échelle mondiale. D'ailleurs, la norme ISO 8601 stipule que le premier jour de la semaine est un... LUNDI !",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    private void pbNbCopies_Click(object sender, EventArgs e)
        => Helper.MsgBox("Le nombre de copies par défaut pour l'impression.",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    private void pbDisplayCurrency_Click(object sender, EventArgs e)
        => Helper.MsgBox("La devise dans laquelle le montant sera affiché lors de la sommation de frais provenant de différentes devises. Il est important de noter que cette opération ne modifie pas le montant des frais, et que la conversion se fait principalement en utilisant un taux croisé si nécessaire !",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    private void pbGroupingMode_Click(object sender, EventArgs e)
        => Helper.MsgBox("Le premier mode (groupement par défaut) se base uniquement sur les occurrences existantes pour effectuer le regroupement, tandis que le second mode (avec données manquantes) ajoute les données manquantes au besoin et dans la mesure du possible pour générer le regroupement. Bien que le second mode puisse améliorer la précision, il peut également avoir un impact sur les performances de l'application.",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    private void pbDefaultPrinter_Click(object sender, EventArgs e)
        => Helper.MsgBox("L'imprimante par défaut à utiliser lors de l'impression sans prévisualisation des factures de paiement !",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    /// <summary>
    /// Index 0 holds the individual settings, already filled on load, so there is nothing to do for
    /// it.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
        if (tabControl.SelectedIndex == 0)
        {
            // individual settings are loaded by default
            return;
        }

        // Only the first selection of tpShared fills it; _loadShared is set before LoadShared
        // runs.
        if (tabControl.SelectedTab == tpShared && !_loadShared)
        {
            _loadShared = true;
            LoadShared();
        }

        if (_loadShared)
        {
            // Once the shared tab is filled, this handler detaches itself, so later tab switches
            // do no work.
            tabControl.SelectedIndexChanged -= tabControl_SelectedIndexChanged;
        }
    }
    private void LoadShared()
    {
        // The three fills come before the handler subscriptions below, so reading values does not
        // trigger confirmations or database writes.
        NbStudentsMax();
        LessPrivilege();
        LoadCurrentSchoolYear();

        // subscribe to change events after loading data
        switchNbStudentsMax.CheckedChanged += switchNbStudentsMax_CheckedChanged;
        cbLessPrivilege.SelectedIndexChanged += cbLessPrivilege_SelectedIndexChanged;
    }

    /// <summary>
    /// Set once by tabControl_SelectedIndexChanged and never cleared.
    /// </summary>
    private bool _loadShared = false;
    private void cbLessPrivilege_SelectedIndexChanged(object? sender, EventArgs e)
    {
        // Index 1 asks for confirmation with Cancel as the default; anything but Yes puts the
        // selection back to index 0 while detached from this handler.
        if (cbLessPrivilege.SelectedIndex == 1)
        {
            if (Helper.MsgBox("⚠️ ATTENTION : Vous avez sélectionné la configuration souple. Les utilisateurs sans autorisation explicite pourront accéder aux données en lecture seule. Continuer ?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) != DialogResult.Yes)
            {
                // Unsubscribe to avoid problems
                cbLessPrivilege.SelectedIndexChanged -= cbLessPrivilege_SelectedIndexChanged;
                cbLessPrivilege.SelectedIndex = 0;
                cbLessPrivilege.SelectedIndexChanged += cbLessPrivilege_SelectedIndexChanged;
                return;
            }
        }

        // Disabled during the database write, then enabled again.
        cbLessPrivilege.Enabled = false;

        var tmp = Shared.Common.Enumeration.LessPrivilege.Strict;
        try
        {
            // If SelectedValue is null or not this enum, the cast throws and the catch keeps
            // Strict.
            tmp = (Shared.Common.Enumeration.LessPrivilege)cbLessPrivilege.SelectedValue;
        }
        catch { }

        // Written through ConvertToCamelCase; LessPrivilege() reads back only the texts "strict"
        // and "flexible".
        DbManager.InsertSharedConfiguration(ConfigurationKey.LessPrivilege, tmp.ToString().ConvertToCamelCase());
        cbLessPrivilege.Enabled = true;
    }
    private void LessPrivilege()
    {
        // Create the data source for the ComboBox
        cbLessPrivilege.DataSource = DataTables.DtSource.LessPrivilegeDt;
        cbLessPrivilege.ValueMember = "value";
        cbLessPrivilege.DisplayMember = "display";

        // Default value
        var tmp = Shared.Common.Enumeration.LessPrivilege.Strict;

        // Get the configuration value
        var configValue = ConfigAccess.GetValueBdd(ConfigurationKey.LessPrivilege) as string;
        if (configValue != null)
        {
            switch (configValue)
            {
                case "strict":
                    tmp = Shared.Common.Enumeration.LessPrivilege.Strict;
                    break;
                case "flexible":
                    tmp = Shared.Common.Enumeration.LessPrivilege.Flexible;
                    break;
                default:
                    // An unknown stored text only shows a message, and Strict is still selected.
                    Helper.MsgBox("Configuration de moindre privilège non pris en charge.", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
                    break;
            }
        }

        // Set the selected value of the combobox
        cbLessPrivilege.SelectedValue = tmp;
    }

    /// <summary>
    /// Shows what the success threshold field on the shared tab means.
    /// </summary>
    private void pbThresholdOfSuccess_Click(object sender, EventArgs e)
        => Helper.MsgBox("Seuil de réussite de l'élève, 50% par convention dans la plupart d'établissements !",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    /// <summary>
    /// Shown when pbPrintPaperWidth is clicked, next to the read-only paper width field.
    /// </summary>
    private void pbPrintPaperSize_Click(object sender, EventArgs e)
        => Helper.MsgBox("Les rapports (factures) ont été conçus et testés pour une impression sur des imprimantes thermiques de 80 mm.\n\nL'utilisation d'imprimantes d'autres formats n'est pas prise en charge et pourrait entraîner une mise en page incorrecte ou des erreurs d'impression.",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);

    /// <summary>
    /// Explains both least-privilege choices offered in cbLessPrivilege.
    /// </summary>
    private void pbLessPrivilege_Click(object sender, EventArgs e)
        => Helper.MsgBox("Options disponibles :\n\n1. Configuration stricte : L'utilisateur doit être explicitement autorisé pour effectuer toute action. Sinon, l'accès est refusé.\n2. Configuration souple : Si aucun droit n'est défini pour l'utilisateur, il pourra tout de même consulter les données (lecture seule). Utilisez cette option avec précaution pour éviter la fuite d'informations sensibles.",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
    #endregion


}
