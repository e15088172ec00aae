/*
 * Each test shows one list form and first checks that Valider with a required value missing gives
 * a single refusal message. It then goes through the Tm helpers. Saved presses Valider, expects
 * only the Ok text, requires exactly one matching database row and finds its id in dgvItems.
 * ClickRow calls the private dgvItems_CellClick handler so the editor loads that row and the next
 * Saved updates it. Removed clicks the row, presses btnDelete answering Yes, and expects the
 * Deleted text after the first box. Parents and links are made with Add before the form opens, so
 * its combos can offer them.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Shared.DataAccess.Entity;
using Shared.DataAccess.Manager;
using Torsatix.View.Delete;
using Torsatix.View.UC;
using Torsatix.View.UC.Configuration;
using Torsatix.View.UC.Other;
using Torsatix.View.UC.Other.AdministrativeEntity;
using Torsatix.View.UC.Structure;
using Torsatix.View.Wizard;
using Torsatix.View.Wizard.InputDialogs;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.TorsatixMain.Tm;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.TorsatixMain
{
    /// <summary>
    /// Each list screen of the File menu: a missing required field is refused, then a row is
    /// created, listed, updated and deleted through the screen.
    /// </summary>
    [Collection("db")]
    public class ListScreenTests
    {
        /// <summary>
        /// Code and title both take the given text, so each test's section is told apart by a
        /// distinct title.
        /// </summary>
        private static Section Section(string title) => Add(new Section { code = title, title = title, createdAt = Now });

        [Fact]
        public void Section_IsCreatedUpdatedAndDeletedThroughItsDialog()
        {
            using var screen = Show(new fSection());
            // Valider with every field empty is refused with the invalid-title message.
            Assert.Equal(new[] { "Intitulé invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbTitle").Text = "TM-Section";
            // Single inside Saved fails when more than one row with this title is present.
            var section = screen.Saved<Section>(x => x.title == "TM-Section");

            // Loading the row into the editor first makes the next Valider an update. Because the
            // predicate includes the id, an insert instead would fail the check.
            screen.ClickRow(x => ((Section)x).id == section.id);
            screen.Get<TextBox>("tbAbbreviation").Text = "TMS";
            screen.Saved<Section>(x => x.id == section.id && x.abbreviation == "TMS");

            screen.ClickRow(x => ((Section)x).id == section.id);
            // Here btnDelete opens the dfSection form instead of asking directly, so that form's
            // own delete button is pressed and its confirmation answered Yes.
            screen.Press("btnDelete");
            MessageBoxes.Answer(() => Opened<dfSection>().Get<Button>("btnDelete").PerformClick(), DialogResult.Yes);
            // Queued window messages are run before the row is looked for in the database and the
            // grid.
            Application.DoEvents();
            Assert.Empty(Rows<Section>(x => x.id == section.id));
            Assert.DoesNotContain(section, screen.Get<DataGridView>("dgvItems").Items<Section>());
        }

        [Fact]
        public void Option_IsCreatedUpdatedAndDeleted()
        {
            // The parent section exists before the form is shown, so cbSection can offer it.
            var section = Section("TM-OPT");
            using var screen = Show(new fOption());
            screen.Get<TextBox>("tbTitle").Text = "TM-Option";
            // A title without a section is refused; choosing the section makes the next Valider
            // save.
            Assert.Equal(new[] { "Veuillez choisir la section." }, screen.Press("btnValidate"));
            screen.Get<ComboBox>("cbSection").Choose(section);
            var option = screen.Saved<Option>(x => x.title == "TM-Option" && x.sectionId == section.id);

            screen.ClickRow(x => ((Option)x).id == option.id);
            screen.Get<TextBox>("tbTitle").Text = "TM-Option2";
            // The update changes the title, so the row is matched by id plus the new title.
            screen.Saved<Option>(x => x.id == option.id && x.title == "TM-Option2");
            screen.Removed<Option>(x => x.id == option.id);
        }

        [Fact]
        public void Cycle_IsCreatedUpdatedAndDeleted()
        {
            var section = Section("TM-CYC");
            using var screen = Show(new fCycle());
            // The parent is chosen first here, so the missing designation is what gets refused.
            screen.Get<ComboBox>("cbSection").Choose(section);
            Assert.Equal(new[] { "Désignation invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbDesignation").Text = "TM-Cycle";
            var cycle = screen.Saved<Cycle>(x => x.designation == "TM-Cycle" && x.sectionId == section.id);

            screen.ClickRow(x => ((Cycle)x).id == cycle.id);
            // Order 4 on the same id is the update checked.
            screen.Get<NumericUpDown>("nudDisplayOrder").Value = 4;
            screen.Saved<Cycle>(x => x.id == cycle.id && x.displayOrder == 4);
            screen.Removed<Cycle>(x => x.id == cycle.id);
        }

        [Fact]
        public void BankAccount_IsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fBankAccount());
            screen.Get<TextBox>("tbBankName").Text = "TM-Banque";
            Assert.Equal(new[] { "Numéro de compte invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbAccountNumber").Text = "TM-0001";
            // The currency combo's value is the ISO code, which matches the currency string stored
            // on the account.
            screen.Get<ComboBox>("cbCurrency").SelectedValue = "USD";
            var account = screen.Saved<BankAccount>(x => x.accountNumber == "TM-0001" && x.currency == "USD");

            screen.ClickRow(x => ((BankAccount)x).id == account.id);
            screen.Get<TextBox>("tbAccountType").Text = "Courant";
            screen.Saved<BankAccount>(x => x.id == account.id && x.accountType == "Courant");
            screen.Removed<BankAccount>(x => x.id == account.id);
        }

        [Fact]
        public void Classroom_IsCreatedInItsBuildingUpdatedAndDeleted()
        {
            // The building is added beforehand so that the classroom can be saved under it through
            // schoolBuildingId.
            var building = Add(new SchoolBuilding { code = "TM-BAT", buildingName = "TM-Bâtiment", createdAt = Now });
            using var screen = Show(new fClassroom());
            Assert.Equal(new[] { "Nom de la salle invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbName").Text = "TM-Salle";
            screen.Get<ComboBox>("cbSchoolBuilding").Choose(building);
            var classroom = screen.Saved<Classroom>(x => x.name == "TM-Salle" && x.schoolBuildingId == building.id);

            screen.ClickRow(x => ((Classroom)x).id == classroom.id);
            // Capacity 45 on the reloaded classroom is the update checked.
            screen.Get<NumericUpDown>("nudCapacity").Value = 45;
            screen.Saved<Classroom>(x => x.id == classroom.id && x.capacity == 45);
            screen.Removed<Classroom>(x => x.id == classroom.id);
        }

        [Fact]
        public void SchoolYear_IsCreatedItsDatesUpdatedAndDeleted()
        {
            using var screen = Show(new fSchoolYear());
            screen.Get<NumericUpDown>("nudStartYear").Value = 2093;
            // A start year of 2093 with the end year left untouched is refused. End year 2094 and
            // the two dates then let the save pass.
            Assert.Equal(new[] { "Années de début et de fin invalides." }, screen.Press("btnValidate"));
            screen.Get<NumericUpDown>("nudEndYear").Value = 2094;
            screen.Get<DateTimePicker>("dtpStartDate").Value = new DateTime(2093, 9, 7);
            screen.Get<DateTimePicker>("dtpEndDate").Value = new DateTime(2094, 7, 2);
            var year = screen.Saved<SchoolYear>(x => x.startYear == 2093);
            // Passes for any isActive other than true, so a year saved here does not become
            // active.
            Assert.NotEqual(true, year.isActive);

            screen.ClickRow(x => ((SchoolYear)x).id == year.id);
            screen.Get<DateTimePicker>("dtpEndDate").Value = new DateTime(2094, 7, 9);
            // The stored end date must equal midnight of 9 July 2094, the date set in the picker,
            // with no time part.
            screen.Saved<SchoolYear>(x => x.id == year.id && x.endDate == new DateTime(2094, 7, 9));
            screen.Removed<SchoolYear>(x => x.id == year.id);
        }

        [Fact]
        public void SchoolBuilding_IsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fSchoolBuilding());
            // An empty building name is refused before anything else is filled.
            Assert.Equal(new[] { "Nom du bâtiment invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbBuildingName").Text = "TM-Bloc A";
            var building = screen.Saved<SchoolBuilding>(x => x.buildingName == "TM-Bloc A");

            screen.ClickRow(x => ((SchoolBuilding)x).id == building.id);
            screen.Get<TextBox>("tbAddress").Text = "Av. TM";
            screen.Saved<SchoolBuilding>(x => x.id == building.id && x.address == "Av. TM");
            screen.Removed<SchoolBuilding>(x => x.id == building.id);
        }

        [Fact]
        public void Country_IsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fCountry());
            screen.Get<TextBox>("tbName").Text = "TM-Pays";
            // The name alone is refused, because the official name is required too.
            Assert.Equal(new[] { "Nom officiel invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbOfficialName").Text = "République TM";
            var country = screen.Saved<Country>(x => x.name == "TM-Pays");

            screen.ClickRow(x => ((Country)x).id == country.id);
            screen.Get<TextBox>("tbCapital").Text = "TM-Ville";
            screen.Saved<Country>(x => x.id == country.id && x.capital == "TM-Ville");
            screen.Removed<Country>(x => x.id == country.id);
        }

        /// <summary>Province, city, district and neighbourhood: each is stored under the entity above it.</summary>
        [Fact]
        public void AdministrativeEntities_AreCreatedUnderTheirParentUpdatedAndDeleted()
        {
            // Each level gets a parent made directly with Add. Entity saves, updates and removes
            // its own child, so a fresh row of that child's type is added to serve as the next
            // level's parent.
            var country = Add(new Country { name = "TM-Pays2", officialName = "TM-Pays2", createdAt = Now });
            Entity<fProvince, Province>(country, "TM-Province", x => x.countryId == country.id);
            var province = Add(new Province { code = "TM-PRO", name = "TM-Province", countryId = country.id, createdAt = Now });
            Entity<fCity, City>(province, "TM-Ville", x => x.provinceId == province.id);
            var city = Add(new City { code = "TM-VIL", name = "TM-Ville", provinceId = province.id, createdAt = Now });
            Entity<fDistrict, District>(city, "TM-District", x => x.cityId == city.id);
            var district = Add(new District { code = "TM-DIS", name = "TM-District", cityId = city.id, createdAt = Now });
            Entity<fNeighborhood, Neighborhood>(district, "TM-Quartier", x => x.districtId == district.id);
        }

        /// <summary>
        /// Shared flow for the four entity forms. T needs a long id and a string name, and the form
        /// needs a tbName box and a parent combo named cb plus the parent's type name, so a Country
        /// parent uses cbCountry.
        /// </summary>
        private static void Entity<TForm, T>(object parent, string name, System.Linq.Expressions.Expression<Func<T, bool>> underParent) where TForm : Form, new() where T : class
        {
            // The id is read by reflection through T's id property, and a property that is not a
            // long makes the cast throw.
            Func<object, long> id = x => (long)typeof(T).GetProperty("id").GetValue(x);
            using var screen = Show(new TForm());
            screen.Get<TextBox>("tbName").Text = name;
            // A name without a parent must be refused. The message text differs per form, so only
            // that there is a single message is checked.
            Assert.Single(screen.Press("btnValidate"));
            screen.Get<ComboBox>("cb" + parent.GetType().Name).Choose(parent);
            // underParent matches any row under the parent, so Single in Saved needs the new
            // parent to have exactly this one child.
            long rowId = id(screen.Saved(underParent));

            screen.ClickRow(x => id(x) == rowId);
            screen.Get<TextBox>("tbName").Text = name + "2";
            // After the row is loaded and renamed, the saved row's name must carry the suffix, as
            // in TM-Province2.
            Assert.Equal(name + "2", typeof(T).GetProperty("name").GetValue(screen.Saved(underParent)));
            screen.Removed(underParent);
        }

        [Fact]
        public void Language_IsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fLanguage());
            Assert.Equal(new[] { "Nom de la langue invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbName").Text = "TM-Lingala";
            var language = screen.Saved<Language>(x => x.name == "TM-Lingala");

            screen.ClickRow(x => ((Language)x).id == language.id);
            screen.Get<TextBox>("tbLocalName").Text = "Lingála";
            screen.Saved<Language>(x => x.id == language.id && x.localName == "Lingála");
            screen.Removed<Language>(x => x.id == language.id);
        }

        [Fact]
        public void Currency_ListsTheSeededOnes_AndIsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fCurrency());
            // The seeded CDF currency is listed as soon as the form opens.
            Assert.Contains(screen.Get<DataGridView>("dgvItems").Items<Currency>(), x => x.isoCode == "CDF");
            screen.Get<TextBox>("tbIsoCode").Text = "XYZ";
            screen.Get<TextBox>("tbDesignation").Text = "TM-Devise";
            // XYZ is refused as an ISO 4217 code. The lowercase eur typed next is accepted and
            // stored upper-cased as EUR.
            Assert.Equal(new[] { "Code ISO 4217 invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbIsoCode").Text = "eur";
            var currency = screen.Saved<Currency>(x => x.isoCode == "EUR");

            screen.ClickRow(x => ((Currency)x).id == currency.id);
            screen.Get<TextBox>("tbSymbol").Text = "€";
            screen.Saved<Currency>(x => x.id == currency.id && x.symbol == "€");
            screen.Removed<Currency>(x => x.id == currency.id);
        }

        [Fact]
        public void SchoolYearSubdivision_IsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fSchoolYearSubdivision());
            // An empty name is refused with the subdivision's own message.
            Assert.Equal(new[] { "Nom de la subdivision invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbName").Text = "TM-Trimestre";
            var subdivision = screen.Saved<SchoolYearSubdivision>(x => x.name == "TM-Trimestre");

            screen.ClickRow(x => ((SchoolYearSubdivision)x).id == subdivision.id);
            screen.Get<TextBox>("tbShortName").Text = "T";
            screen.Saved<SchoolYearSubdivision>(x => x.id == subdivision.id && x.shortName == "T");
            screen.Removed<SchoolYearSubdivision>(x => x.id == subdivision.id);
        }

        [Fact]
        public void SchoolYearEvaluationPeriod_IsCreatedWithItsTypeUpdatedAndDeleted()
        {
            using var screen = Show(new fSchoolYearEvaluationPeriod());
            Assert.Equal(new[] { "Nom de la période invalide." }, screen.Press("btnValidate"));
            screen.Get<TextBox>("tbName").Text = "TM-Examen";
            screen.Get<ComboBox>("cbPeriodType").SelectedValue = Shared.Common.Enumeration.SchoolYearEvaluationPeriodType.Exam;
            // The enum value Exam chosen in the combo is stored as the string exam, and the update
            // below must keep it.
            var period = screen.Saved<SchoolYearEvaluationPeriod>(x => x.name == "TM-Examen" && x.periodType == "exam");

            screen.ClickRow(x => ((SchoolYearEvaluationPeriod)x).id == period.id);
            screen.Get<NumericUpDown>("nudDisplayOrder").Value = 3;
            screen.Saved<SchoolYearEvaluationPeriod>(x => x.id == period.id && x.displayOrder == 3 && x.periodType == "exam");
            screen.Removed<SchoolYearEvaluationPeriod>(x => x.id == period.id);
        }

        [Fact]
        public void CourseSchedulePeriod_IsCreatedUpdatedAndDeleted()
        {
            using var screen = Show(new fCourseSchedulePeriod());
            screen.Get<TextBox>("tbPeriodName").Text = "TM-P1";
            // An end time of 07:00 with the start picker untouched is refused. 08:50 is accepted:
            // today's midnight plus 8 h 50 is stored as the TimeSpan 8:50:00, with status active.
            screen.Get<DateTimePicker>("dtpEndTime").Value = DateTime.Today.AddHours(7);
            Assert.Equal(new[] { "Heures de début et de fin invalides." }, screen.Press("btnValidate"));
            screen.Get<DateTimePicker>("dtpEndTime").Value = DateTime.Today.AddHours(8).AddMinutes(50);
            var period = screen.Saved<CourseSchedulePeriod>(x => x.periodName == "TM-P1" && x.endTime == new TimeSpan(8, 50, 0) && x.status == "active");

            screen.ClickRow(x => ((CourseSchedulePeriod)x).id == period.id);
            screen.Get<TextBox>("tbShift").Text = "Matin";
            screen.Saved<CourseSchedulePeriod>(x => x.id == period.id && x.shift == "Matin");
            screen.Removed<CourseSchedulePeriod>(x => x.id == period.id);
        }

        [Fact]
        public void SchoolYearSubdivisions_OfAYear_AreAddedAndRemoved()
        {
            // The year and subdivision are added here so that the saved link can be found by their
            // ids alone.
            var year = Add(new SchoolYear { code = "TM-2095", startYear = 2095, endYear = 2096, startDate = new DateTime(2095, 9, 1), endDate = new DateTime(2096, 7, 2), createdAt = Now });
            // The subdivision is recorded as created by the connected session user.
            var subdivision = Add(new SchoolYearSubdivision { code = "TM-SEM", name = "TM-Semestre", active = true, createdAt = Now, createdBy = Shared.Common.Session.ConnectedUser.id });
            using var screen = Show(new fSchoolYearSchoolYearSubdivision());
            screen.Get<ComboBox>("cbSchoolYearData").Choose(year);
            // With the year chosen but no subdivision, Valider is refused.
            Assert.Equal(new[] { "Veuillez choisir la subdivision." }, screen.Press("btnValidate"));
            screen.Get<ComboBox>("cbSchoolYearSubdivision").Choose(subdivision);
            screen.Get<NumericUpDown>("nudSubdivisionNo").Value = 2;
            // subdivisionNo takes the value 2 from nudSubdivisionNo. There is no update step, and
            // the link is removed by its id.
            var link = screen.Saved<SchoolYearSchoolYearSubdivision>(x => x.schoolYearId == year.id && x.schoolYearSubdivisionId == subdivision.id && x.subdivisionNo == 2);

            screen.Removed<SchoolYearSchoolYearSubdivision>(x => x.id == link.id);
        }

        [Fact]
        public void EvaluationPeriods_OfAClass_AreAddedAndRemoved()
        {
            // Builds the chain the form needs: a year, a subdivision, the link between them, an
            // evaluation period, and a general class under a new section.
            var year = Add(new SchoolYear { code = "TM-2097", startYear = 2097, endYear = 2098, startDate = new DateTime(2097, 9, 1), endDate = new DateTime(2098, 7, 2), createdAt = Now });
            var subdivision = Add(new SchoolYearSubdivision { code = "TM-TRI", name = "TM-Trimestre2", active = true, createdAt = Now, createdBy = Shared.Common.Session.ConnectedUser.id });
            var link = Add(new SchoolYearSchoolYearSubdivision { schoolYearId = year.id, schoolYearSubdivisionId = subdivision.id, subdivisionNo = 1, createdAt = Now });
            var period = Add(new SchoolYearEvaluationPeriod { code = "TM-PER", name = "TM-Période", createdAt = Now });
            var generalClass = Add(new GeneralClass { code = "TM-GC", designation = 3, sectionId = Section("TM-GCEP").id, createdAt = Now });
            using var screen = Show(new fGeneralClassEvaluationPeriod());
            screen.Get<ComboBox>("cbSchoolYearData").Choose(year);
            screen.Get<ComboBox>("cbGeneralClass").Choose(generalClass);
            screen.Get<ComboBox>("cbEvaluationPeriod").Choose(period);
            Assert.Equal(new[] { "Veuillez choisir la subdivision." }, screen.Press("btnValidate"));
            // The saved row must carry link.id, so entry 1 of cbSubdivision has to be that link
            // for the chosen year.
            screen.Get<ComboBox>("cbSubdivision").SelectedIndex = 1;
            var row = screen.Saved<GeneralClassEvaluationPeriod>(x => x.generalClassId == generalClass.id && x.sysySubdivisionId == link.id && x.schoolYearEvaluationPeriodId == period.id);

            screen.Removed<GeneralClassEvaluationPeriod>(x => x.id == row.id);
        }

        [Fact]
        public void ExchangeRate_IsEnteredInItsDialog_ListedAndDeleted()
        {
            using var screen = Show(new fExchangeRate());
            // Valider is pressed once before the rate is typed, then once after.
            Assert.Equal(new[] { "Taux de change invalide." }, Dialog<idAddExchangeRate>(() => screen.Get<Button>("btnNew").PerformClick(),
                d => { d.Get<Button>("btnValidate").PerformClick(); d.Get<NumericUpDown>("nudRate").Value = 2850.5m; }));
            // The rate 2850.5 typed in the dialog identifies the row, and Single fails if more
            // than one row has it.
            var rate = Rows<ExchangeRate>(x => x.rate == 2850.5m).Single();
            Assert.Contains(screen.Get<DataGridView>("dgvItems").Items<ExchangeRate>(), x => x.id == rate.id);
            // No currency is chosen in the dialog, yet the rate is stored against CDF, and
            // HasCurrentExchangeRate then reports one for CDF.
            Assert.Equal(DbManager.GetCurrency("CDF").id, rate.currencyId);
            Assert.True(DbManager.HasCurrentExchangeRate("CDF"));

            screen.Get<DataGridView>("dgvItems").Select(x => ((ExchangeRate)x).id == rate.id);
            // The returned texts also hold the box answered Yes, so only the presence of the
            // Deleted text is checked.
            Assert.Contains(Deleted, screen.Press("btnDelete", DialogResult.Yes));
            Assert.Empty(Rows<ExchangeRate>(x => x.id == rate.id));
        }
    }
}
