/*
 * Drives the configuration forms as a user would and checks what reaches the database. Each test
 * shows a form through Show and sets named controls or presses named buttons. It then reads the
 * stored value back through DbManager, ConfigAccess or MyConfig, and often reopens the form to see
 * the value loaded again. Tests that change individual or shared settings, the current school
 * year, places per class or the connection string restore known values in finally blocks or final
 * steps, because later tests read the same rows. Message boxes are answered through
 * MessageBoxes.Answer and modal dialogs through Dialog, and both return the texts shown.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ComponentFactory.Krypton.Toolkit;
using Shared.Common;
using Shared.Common.Enumeration;
using Shared.Common.Utility;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Torsatix.View.Wizard.Configuration;
using Torsatix.View.Wizard.InputDialogs;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.TorsatixMain.Tm;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.TorsatixMain
{
    /// <summary>Settings, school years, places per class, organisation and network.</summary>
    [Collection("db")]
    public class ConfigurationTests
    {
        /// <summary>
        /// Cleanup list for the first test: a key that test sets but that is missing here keeps the
        /// test's value after the run.
        /// </summary>
        private static readonly ConfigurationKey[] IndividualKeys = { ConfigurationKey.FirstDayOfWeek, ConfigurationKey.DisplayCurrency, ConfigurationKey.GroupingMode, ConfigurationKey.NoGuardianChoosen };

        /// <summary>
        /// When DbManager reports no current year, an active 2024–2025 year is passed to Add and
        /// returned instead, so the year-changing tests still have a year to put back.
        /// </summary>
        private static SchoolYear CurrentYear() => DbManager.GetCurrentSchoolYear()
            ?? Add(new SchoolYear { code = "TM-2024", startYear = 2024, endYear = 2025, startDate = new DateTime(2024, 9, 2), endDate = new DateTime(2025, 7, 2), isActive = true, createdAt = Now });

        /// <summary>Clicks an item of the settings' school-year action button (0 new, 1 close, 2 change).</summary>
        private static void YearAction(Form screen, int item)
        {
            // Items[0] is the entry whose sub-items are the actions, and item picks among them.
            // The menu is never shown, so the Click delegate is read from the private Click field
            // of KryptonContextMenuItem and invoked directly. A renamed field or a missing handler
            // yields null, and the call then throws.
            var menuItem = screen.Get<KryptonDropButton>("dbActions").KryptonContextMenu.Items[0].Items[item];
            ((EventHandler)typeof(KryptonContextMenuItem).GetField("Click", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(menuItem))(menuItem, EventArgs.Empty);
        }

        [Fact]
        public void IndividualSettings_AreSavedOnChange_AndReadBack()
        {
            try
            {
                // These settings are written as each control changes, with no save button, so
                // disposing the form before the asserts shows that nothing waits for a close or a
                // confirm.
                using (var screen = Show(new wfConfiguration()))
                {
                    screen.Get<ComboBox>("cbFirstDayWeek").SelectedValue = DayOfWeek.Sunday;
                    screen.Get<ComboBox>("cbDisplayCurrency").Choose(DbManager.GetCurrency("USD"));
                    screen.Get<ComboBox>("cbGroupingMode").SelectedValue = GroupingMode.WithMissingData;
                    screen.Get<CheckBox>("switchNoGuardianChoosen").Checked = false;
                }
                // These pass only when GetValueConf hands back typed values, because Assert.Equal
                // compares with Equals: a DayOfWeek, the ISO code string, a GroupingMode and a
                // bool.
                Assert.Equal(DayOfWeek.Sunday, ConfigAccess.GetValueConf(ConfigurationKey.FirstDayOfWeek));
                Assert.Equal("USD", ConfigAccess.GetValueConf(ConfigurationKey.DisplayCurrency));
                Assert.Equal(GroupingMode.WithMissingData, ConfigAccess.GetValueConf(ConfigurationKey.GroupingMode));
                Assert.Equal(false, ConfigAccess.GetValueConf(ConfigurationKey.NoGuardianChoosen));

                // A fresh form must load the saved values into its controls. The currency combo
                // holds Currency objects, so its selection is compared by isoCode.
                using var again = Show(new wfConfiguration());
                Assert.Equal(DayOfWeek.Sunday, again.Get<ComboBox>("cbFirstDayWeek").SelectedValue);
                Assert.Equal("USD", ((Currency)again.Get<ComboBox>("cbDisplayCurrency").SelectedItem).isoCode);
                Assert.Equal(GroupingMode.WithMissingData, again.Get<ComboBox>("cbGroupingMode").SelectedValue);
                Assert.False(again.Get<CheckBox>("switchNoGuardianChoosen").Checked);
            }
            finally
            {
                // Runs even when an assert fails, so the next run and other tests start without
                // these four individual values.
                foreach (var key in IndividualKeys)
                    ConfigAccess.SaveConf(key, null);
            }
        }

        [Fact]
        public void SharedSettings_AreSavedInTheDatabase_FlexibleOnlyOnceConfirmed()
        {
            try
            {
                using (var screen = Show(new wfConfiguration()))
                {
                    // Shared settings sit on their own tab, which is selected before its controls
                    // are driven.
                    screen.Tab("tpShared");
                    var lessPrivilege = screen.Get<ComboBox>("cbLessPrivilege");
                    // Answering No to the confirmation puts the combo back to index 0 and stores
                    // nothing. The null-conditional read below copes with the shared row not
                    // existing yet.
                    MessageBoxes.Answer(() => lessPrivilege.SelectedIndex = 1, DialogResult.No);
                    Assert.Equal(0, lessPrivilege.SelectedIndex);
                    Assert.NotEqual("flexible", DbManager.GetSharedConfiguration(ConfigurationKey.LessPrivilege)?.configValue);

                    // Once confirmed with Yes, the flexible choice and the unchecked
                    // maximum-students switch are stored as the strings flexible and 0. Below,
                    // they read back as LessPrivilege.Flexible and an unchecked switch.
                    MessageBoxes.Answer(() => lessPrivilege.SelectedIndex = 1, DialogResult.Yes);
                    MessageBoxes.Answer(() => screen.Get<CheckBox>("switchNbStudentsMax").Checked = false, DialogResult.Yes);
                }
                Assert.Equal("flexible", DbManager.GetSharedConfiguration(ConfigurationKey.LessPrivilege).configValue);
                Assert.Equal("0", DbManager.GetSharedConfiguration(ConfigurationKey.MaxNumberOfStudents).configValue);

                using var again = Show(new wfConfiguration());
                again.Tab("tpShared");
                Assert.Equal(LessPrivilege.Flexible, again.Get<ComboBox>("cbLessPrivilege").SelectedValue);
                Assert.False(again.Get<CheckBox>("switchNbStudentsMax").Checked);
            }
            finally
            {
                // Writes the fixed values strict and 1, not whatever was stored before the test,
                // so the shared settings end in that state after each run.
                DbManager.InsertSharedConfiguration(ConfigurationKey.LessPrivilege, "strict");
                DbManager.InsertSharedConfiguration(ConfigurationKey.MaxNumberOfStudents, "1");
            }
        }

        [Fact]
        public void NewSchoolYear_BecomesCurrent_ThenTheCurrentYearIsChangedBack()
        {
            // Captured before anything changes so the last step can make it current again.
            var previous = CurrentYear();
            using var screen = Show(new wfConfiguration());
            screen.Tab("tpShared");

            // Dialog polls every 50 ms for the visible wfSchoolYearConfig, sets the start year to
            // 2091 and presses btnValidate. Meanwhile MessageBoxes.Answer runs the opening click
            // and answers each box No. Exactly one box text is expected, the success message.
            var texts = Dialog<wfSchoolYearConfig>(() => YearAction(screen, 0), d => d.Get<NumericUpDown>("nudStartYear").Value = 2091, answer: DialogResult.No);
            Assert.StartsWith("Le changement d'année scolaire a réussi.", texts.Single());
            Assert.Equal(2091, DbManager.GetCurrentSchoolYear().startYear);
            // The label joins start and end years with a spaced dash: a start of 2091 shows 2091 -
            // 2092, the end year being one more.
            Assert.Equal("2091 - 2092", screen.Get<Label>("lCurrentSchoolYear").Text);

            // Action 2 opens the change dialog. Choosing the captured year and validating must
            // show only the Ok text and make that year current again, undoing the switch to 2091.
            Assert.Equal(new[] { Ok }, Dialog<idChangeSchoolYear>(() => YearAction(screen, 2), d => d.Get<ComboBox>("cbSchoolYear").Choose(previous)));
            Assert.Equal(previous.id, DbManager.GetCurrentSchoolYear().id);
        }

        /// <summary>The form restarts the program once the year is closed, so the close itself is checked through DbManager.</summary>
        [Fact]
        public void CurrentSchoolYear_IsClosedOnlyOnceConfirmed()
        {
            var current = CurrentYear();
            using var screen = Show(new wfConfiguration());
            screen.Tab("tpShared");
            // Answering No to the close confirmation must leave the same year current.
            MessageBoxes.Answer(() => YearAction(screen, 1), DialogResult.No);
            Assert.Equal(current.id, DbManager.GetCurrentSchoolYear().id);
            try
            {
                // The close runs through DbManager directly. True from the close and false from
                // HasCurrentSchoolYear together show no year is current, and the finally makes the
                // captured year current again for later tests.
                Assert.True(DbManager.CloseCurrentSchoolYear());
                Assert.False(DbManager.HasCurrentSchoolYear());
            }
            finally
            {
                DbManager.SetCurrentSchoolYear(current.id);
            }
        }

        [Fact]
        public void PlacesPerClass_AreSavedForTheCurrentYear_AndReadBack()
        {
            var year = CurrentYear();
            // Highest existing OccupationClassConfig id, or 0 through DefaultIfEmpty when the
            // table is empty. Cleanup removes every row above it, so with a maximum of 57, rows 58
            // and up go.
            long lastConfig = Rows<OccupationClassConfig>(x => true).Select(x => x.id).DefaultIfEmpty().Max();
            // Section, general class and school class are chained by ids so that wfOCC has a grid
            // row tagged with this school class's id.
            var section = Add(new Section { code = "TM-OCC", title = "TM-OCC", createdAt = Now });
            var generalClass = Add(new GeneralClass { code = "TM-OCC", designation = 2, sectionId = section.id, createdAt = Now });
            var schoolClass = Add(new SchoolClass { code = "TM-OCC", generalClassId = generalClass.id, distinctive = "b", createdAt = Now });
            try
            {
                using (var screen = Show(new wfOCC()))
                {
                    // Types 33 places in the class's cell. Valider must then report only Ok, and
                    // exactly one config row for this class and the current year must hold 33.
                    Places(screen, schoolClass).Value = 33m;
                    Assert.Equal(new[] { Ok }, screen.Press("btnValider"));
                }
                Assert.Equal(33, Rows<OccupationClassConfig>(x => x.schoolClassId == schoolClass.id && x.schoolYearId == year.id).Single().studentsMaxNumber);

                using var again = Show(new wfOCC());
                // Convert.ToDecimal lets the comparison pass whatever numeric type the reloaded
                // cell holds.
                Assert.Equal(33m, Convert.ToDecimal(Places(again, schoolClass).Value));
                // With the first year entry selected, Valider is refused with a single message, so
                // index 0 cannot be saved.
                again.Get<ComboBox>("cbSchoolYear").SelectedIndex = 0;
                Assert.Equal(new[] { "Année scolaire incorrecte." }, again.Press("btnValider"));
            }
            finally
            {
                // A separate TorsatixContext deletes every config row newer than lastConfig,
                // including rows left by a failed assert.
                using var db = new Shared.DataAccess.TorsatixContext();
                db.Set<OccupationClassConfig>().RemoveRange(db.Set<OccupationClassConfig>().Where(x => x.id > lastConfig));
                db.SaveChanges();
            }
        }

        /// <summary>
        /// Finds the row whose Tag holds the class id. The (long) cast needs Tag to be a boxed
        /// long, and Single throws when no row or several rows match.
        /// </summary>
        private static DataGridViewCell Places(Form screen, SchoolClass schoolClass) =>
            screen.Get<DataGridView>("dgvConfigs").Rows.Cast<DataGridViewRow>().Single(r => (long)r.Tag == schoolClass.id).Cells["colDgvNbPlaces"];

        [Fact]
        public void School_IsSavedWithItsLogo_ThenTheLogoIsRemoved()
        {
            using var screen = Show(new wfOrganisation());
            // An empty school name is refused with a single message.
            screen.Get<TextBox>("tbSchoolName").Text = "";
            Assert.Equal(new[] { "Veuillez saisir le nom de l'école." }, screen.Press("btnSave"));

            screen.Get<TextBox>("tbSchoolName").Text = "TM-École";
            screen.Get<TextBox>("tbMotto").Text = "Savoir";
            // The image on the picture box becomes the stored logo, and an 8×8 bitmap is enough
            // for NotEmpty on the stored value.
            screen.Get<PictureBox>("pbSchoolLogo").Image = new Bitmap(8, 8);
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnSave"));
            var school = DbManager.GetSchool();
            Assert.Equal("TM-École", school.name);
            Assert.Equal("Savoir", school.schoolMotto);
            Assert.NotEmpty(school.schoolLogo);

            // The delete-logo handler is private, so it is found by name and invoked with a null
            // sender. The save that follows is what clears the logo in the database.
            screen.GetType().GetMethod("pbDeleteLogoSchool_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(screen, new object[] { null, EventArgs.Empty });
            screen.Press("btnSave");
            Assert.Null(DbManager.GetSchool().schoolLogo);
        }

        [Fact]
        public void SchoolGroupAndBoarding_AreSaved_TheBoardingOnlyWithALogo()
        {
            using var screen = Show(new wfOrganisation());
            screen.Tab("tpSchoolGroup");
            screen.Get<TextBox>("tbGroupName").Text = "TM-Groupe";
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnGroupSave"));
            Assert.Equal("TM-Groupe", DbManager.GetScholarGroup().name);

            screen.Tab("tpBoarding");
            screen.Get<TextBox>("tbBoardingName").Text = "TM-Internat";
            // With no boarding logo the save is refused. Giving one plus a capacity of 120 lets it
            // through.
            screen.Get<PictureBox>("pbBoardingLogo").Image = null;
            Assert.Equal(new[] { "Veuillez fournir le logo de l'internat." }, screen.Press("btnValidateBoarding"));
            screen.Get<PictureBox>("pbBoardingLogo").Image = new Bitmap(8, 8);
            screen.Get<NumericUpDown>("nudStudentsCapacity").Value = 120;
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidateBoarding"));
            var boarding = DbManager.GetBoarding();
            Assert.Equal("TM-Internat", boarding.name);
            Assert.Equal(120, boarding.studentCapacity);
        }

        [Fact]
        public void NetworkSettings_WithAWrongPassword_AreRefused_TheRightOnesSavedAndUsed()
        {
            try
            {
                using var screen = Show(new wfNetworkConfig());
                // The form opens with the login torsatix already filled in, so only the password
                // and server are changed below.
                Assert.Equal("torsatix", screen.Get<TextBox>("tbLogin").Text);
                screen.Get<TextBox>("tbPassword").Text = "wrong";
                // A wrong password fails the connection and leaves MyConfig's string equal to the
                // test database string.
                Assert.Equal(new[] { "Connexion impossible avec ces paramètres. Les paramètres précédents sont conservés." }, screen.Press("btnValidate"));
                Assert.Equal(TestDatabase.ConnectionString, MyConfig.GetSqlConnectionString());

                screen.Get<TextBox>("tbServer").Text = "127.0.0.1";
                screen.Get<TextBox>("tbPassword").Text = "torsatix";
                Assert.Equal(new[] { "Connexion réussie. Les paramètres réseau ont été enregistrés." }, screen.Press("btnValidate"));
                Assert.StartsWith("Host=127.0.0.1;", MyConfig.GetSqlConnectionString());
                Assert.NotNull(DbManager.GetCurrency("USD"));
            }
            finally
            {
                // Restores the test database string even after a failed assert, since later tests
                // connect through MyConfig.
                MyConfig.SetSqlConnectionString(TestDatabase.ConnectionString);
            }
        }
    }
}
