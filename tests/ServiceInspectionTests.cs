/*
 * Exercises the service inspection create and update applets against rows seeded and read back
 * with Db. Create is first tried with an invalid date, which must leave no inspection for the
 * container. It is then saved with valid fields and checked in the database and on the page it
 * returns. Update is opened on a seeded inspection, each tab is swapped in and checked, and an
 * edit is saved. A last test opens a number with no row and expects a not-found message and no new
 * rows.
 */
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class ServiceInspectionTests
    {
        [Fact]
        public void CreateStoresTheInspectionForTheContainerAndShowsItForUpdate()
        {
            int container = Db.Key("insert into wastecontainer (id) values (@p0) returning assetkey", Browser.Unique("WC"));
            int type = Db.Key("insert into wcserviceinspectiontype (code, instructions) values ('LID', 'Check the lid hinges') returning inspectiontype");
            Browser b = new Browser();
            b.Open("WCCreateServiceInspApplet", container);
            Assert.Equal(container.ToString(), b.Value("ACAsset"));
            Assert.Contains("IN", b.Options("ddbLengthUOM"));
            // Clicking Instructions with the chosen type shows that type's instructions; __close
            // dismisses them before the save is pressed.
            b.Click("Instructions", "inspTypeEditBox=" + type);
            Assert.Equal("Check the lid hinges", b.Value("InspType_Instructions"));
            b.Press("__close");
            b.Press("DefaultUpdateRule", "scheduledDateEditBox=next week");
            Assert.Contains("id=\"scheduledDateEditBox_msg\">Not a valid value.", b.Html);
            // The invalid date blocks the save, so no inspection exists for the container yet.
            Assert.Null(Db.Scalar("select inspectionnumber from wcserviceinspection where assetkey = @p0", container));
            b.Press("DefaultUpdateRule", "inspTypeEditBox=" + type, "scheduledDateEditBox=2027-03-04", "crewEditBox=Crew 7", "description=Lid check");

            // Takes the highest number for the container, which is the one just created, since the
            // failed save stored none.
            int number = Db.Key("select max(inspectionnumber) from wcserviceinspection where assetkey = @p0", container);
            Assert.Equal("Crew 7", Db.Scalar("select crew from wcserviceinspection where inspectionnumber = @p0", number));
            Assert.Equal(121, Db.Scalar("select assettype from wcserviceinspection where inspectionnumber = @p0", number));
            // After saving, the page is shown for update with the new key, and the date is echoed
            // back in the same form.
            Assert.Equal(number.ToString(), b.Value("ebInspKey"));
            Assert.Equal("2027-03-04", b.Value("scheduledDateEditBox"));
        }

        [Fact]
        public void UpdateLoadsEachTabAndStoresAnEdit()
        {
            int number = Db.Key("insert into wcserviceinspection (assettype, crew, safetymessages) values (121, 'Crew 1', 'Gloves') returning inspectionnumber");
            Db.Key("insert into wcindexhistory (inspectionnumber, indexcode, reading) values (@p0, 'FILL', 80) returning historykey", number);
            Browser b = new Browser();
            b.Open("WCUpdateServiceInspApplet", number);
            // Each SwapRule press loads one tab; the single seeded index history row gives one row
            // in the indexes grid.
            b.Press("SwapRule_Information|tpUpdate|tpInformation");
            Assert.Equal(1, b.Rows("ctpInformation_GridIndexes"));
            b.Press("SwapRule_Safety|tpUpdate|tpSafety");
            Assert.Equal("Gloves", b.Value("ebSafetyMessages"));
            b.Press("SwapRule_Attachments|tpUpdate|tpAttachments");
            Assert.NotNull(b.Value("ctpAttachments_AttachmentsCtl1"));
            b.Press("SwapRule_Comments|tpUpdate|tpComments");
            Assert.NotNull(b.Value("ctpComments_HTMLComments1"));
            b.Press("SwapRule_Schedules|tpUpdate|tpSchedules");
            Assert.Contains("gEmpSchedule", b.Html);
            b.Press("SwapRule_Usage|tpUpdate|tpUsage");
            Assert.Equal(1, b.Rows("gUsage"));

            b.Press("DefaultUpdateRule", "crewLeaderEditBox=Dana");
            Assert.Equal("Dana", Db.Scalar("select crewleader from wcserviceinspection where inspectionnumber = @p0", number));
            b.Click("Add Observation");
            Assert.Equal(number.ToString(), b.Value("ServiceInspObservation_InspectionNumber"));
        }

        [Fact]
        public void UpdateOfAMissingInspectionSaysSoAndStoresNothing()
        {
            // count(*) comes back boxed as a long, hence the cast; getting the same count
            // afterwards shows that opening a missing number adds nothing.
            long before = (long)Db.Scalar("select count(*) from wcserviceinspection");
            Browser b = new Browser();
            // int.MaxValue is used as a number assumed to match no inspection.
            b.Open("WCUpdateServiceInspApplet", int.MaxValue);
            Assert.Contains("Service inspection " + int.MaxValue + " was not found.", b.Html);
            Assert.Null(b.Value("ebInspKey"));
            Assert.Equal(before, Db.Scalar("select count(*) from wcserviceinspection"));
        }
    }
}
