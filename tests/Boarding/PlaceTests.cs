/*
 * Creates the boarding places in their dependency order through each one's screen: a building, a
 * dormitory in it, and a room in that dormitory. It then sets the dormitory of a general class in
 * the configuration dialog. Each screen's grid must show the new record, and each later step reads
 * the earlier record from the database with Rows.
 */
using System.Linq;
using System.Windows.Forms;
using Shared.Business.DTO;
using Shared.DataAccess.Entity;
using Solrerex.Boarding.View.UC;
using Solrerex.Boarding.View.Wizard;
using Xunit;
using static Tests.Boarding.Bo;
using static Tests.Transport.Tr;
using static Tests.Ui;

namespace Tests.Boarding
{
    /// <summary>
    /// Shares the database collection, so these tests run one at a time with the other db tests.
    /// </summary>
    [Collection("db")]
    public class PlaceTests
    {
        [Fact]
        public void BuildingDormitoryAndRoom_AreCreatedThroughTheirScreensAndListed()
        {
            using (var screen = Show(new fBoardingBuilding()))
            {
                screen.Press("btnNew1");
                screen.Get<TextBox>("tbName").Text = "BO-Bâtiment Est";
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
                Assert.Single(screen.Get<DataGridView>("dgvItems").Items<BoardingBuilding>(), x => x.name == "BO-Bâtiment Est");
            }
            var building = Rows<BoardingBuilding>(x => x.name == "BO-Bâtiment Est").Single();

            using (var screen = Show(new fDormitory()))
            {
                screen.Press("btnNew1");
                screen.Get<TextBox>("tbName").Text = "BO-Dortoir Est";
                // A dormitory without a building is refused with the choose-a-building message,
                // and succeeds once one is chosen.
                Assert.Equal(new[] { "Veuillez choisir un bâtiment." }, screen.Press("btnValidate"));
                screen.Get<ComboBox>("cbBuilding").Choose(building);
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
                // The listed dormitory carries its BoardingBuilding, which is compared by id with
                // the building created above.
                Assert.Single(screen.Get<DataGridView>("dgvItems").Items<Dormitory>(), x => x.name == "BO-Dortoir Est" && x.BoardingBuilding.id == building.id);
            }
            var dormitory = Rows<Dormitory>(x => x.name == "BO-Dortoir Est").Single();

            using (var screen = Show(new fDormitoryRoom()))
            {
                screen.Press("btnNew1");
                screen.Get<TextBox>("tbRoomNo").Text = "BO-E1";
                screen.Get<ComboBox>("cbDormitory").Choose(dormitory);
                Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
                // The room list sits on the data tab and is filtered by dormitory, so exactly the
                // one new room number must come back.
                screen.Tab("tpDataClass");
                screen.Get<ComboBox>("cbDormitoryData").Choose(dormitory);
                screen.Press("btnLoadData");
                Assert.Equal(new[] { "BO-E1" }, screen.Get<DataGridView>("dgvItems").Items<DormitoryRoom>().Select(x => x.roomNo));
            }
        }

        [Fact]
        public void DormitoryOfAGeneralClass_IsChosenAndStored()
        {
            var dormitory = Dormitory("BO-CFG");
            var (_, enrollment, _) = Pupil("BO-CFG");
            // The general class is the one of the pupil's school class, which Pupil created for
            // this test.
            var generalClassId = Rows<SchoolClass>(x => x.id == enrollment.schoolClassId).Single().generalClassId;
            using var screen = Show(new wfDormitoryGeneralClassConfig());
            var grid = screen.Get<DataGridView>("dgvItems");
            // The dialog's grid lists one DTO per general class, and the row of this class must be
            // current before a dormitory is chosen for it.
            grid.Select(x => ((DormitoryGeneralClassConfigDTO)x).GeneralClass.id == generalClassId);
            screen.Get<ComboBox>("cbDormitory").Choose(dormitory);
            Assert.Equal(new[] { "Opération effectuée avec succès." }, screen.Press("btnValidate"));
            // Exactly one configuration row is stored for the class, and it points to the chosen
            // dormitory.
            Assert.Equal(dormitory.id, Rows<DormitoryGeneralClassConfig>(x => x.generalClassId == generalClassId).Single().dormitoryId);
            // The grid row must be refreshed so that its DormitoryStr shows the dormitory's
            // ToString().
            Assert.Equal(dormitory.ToString(), grid.Items<DormitoryGeneralClassConfigDTO>().Single(x => x.GeneralClass.id == generalClassId).DormitoryStr);
        }
    }
}
