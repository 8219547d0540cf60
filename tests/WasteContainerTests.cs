/*
 * Drives the two-step waste container create page: Create fills the first step and presses Next,
 * and the tests then press Finish with or without extra fields. They check that a bad length or a
 * taken unit ID stores nothing. They also check that a good Finish writes the container and its
 * street address and links to the viewer. Finally, they check that a unit ID is checked again at
 * Finish when two sessions go for it.
 */
using System.Text.RegularExpressions;
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class WasteContainerTests
    {
        /// <summary>
        /// Leaves the session on the step after Next; the container is only inserted by Finish.
        /// </summary>
        private static Browser Create(string unitId)
        {
            Browser b = new Browser();
            b.Open("WasteContainerApplet");
            b.Press("OnNextFromCreateAsset", "EBUnitID=" + unitId, "EBAssetDescription=Front lot bin", "EBArea=NORTH", "EBXCoordinate=12.5", "EBYCoordinate=40.25", "Street=1 Main St");
            return b;
        }

        [Fact]
        public void CreateStoresTheContainerAndOpensItsViewer()
        {
            string unitId = Browser.Unique("WC");
            Browser b = Create(unitId);
            Assert.Contains("FT", b.Options("ddbLengthUOM"));
            Assert.Contains("CY", b.Options("ddbCapacityUOM"));
            Assert.Null(b.Value("ebRouteID"));
            Assert.Null(b.Value("ebSeqNum"));
            b.Press("FinishRule", "EBLength=six");
            Assert.Matches("EBLength_msg\">Not a valid value.", b.Html);
            // A failed Finish must not insert a row, so the unit ID still has no key.
            Assert.Null(Db.Scalar("select assetkey from wastecontainer where id = @p0", unitId));
            b.Press("FinishRule", "EBLength=4", "ddbLengthUOM=FT", "ebCapacity=2", "ddbCapacityUOM=CY");

            Assert.Equal("Front lot bin", Db.Scalar("select description from wastecontainer where id = @p0", unitId));
            Assert.Equal(40.25m, Db.Scalar("select ycoordinate from wastecontainer where id = @p0", unitId));
            Assert.Equal("CY", Db.Scalar("select capacityuom from wastecontainer where id = @p0", unitId));
            Assert.Equal("1 Main St", Db.Scalar("select street from address a join wastecontainer w on w.address = a.addresskey where w.id = @p0", unitId));
            Assert.Contains("Waste container added: " + unitId, b.Html);
            b.Follow("VIEWER");
            Assert.Equal(unitId, b.Value("EBUnitID"));
        }

        [Fact]
        public void NextStaysOnTheCreatePageForAnEmptyOrUsedUnitID()
        {
            string unitId = Browser.Unique("WC");
            // Finishing a first create takes the unit ID, so the second Next on it must stay on
            // the create page.
            Create(unitId).Press("FinishRule");

            Browser b = Create(unitId);
            Assert.Contains("Create Waste Container", b.Html);
            Assert.Matches("id=\"EBUnitID_msg\">This unit ID is already in use.", b.Html);
            b.Press("OnNextFromCreateAsset", "EBUnitID=");
            Assert.Matches("id=\"EBUnitID_msg\">A value is required.", b.Html);
            Assert.Equal(1L, Db.Scalar("select count(*) from wastecontainer where id = @p0", unitId));
        }

        [Fact]
        public void FinishChecksTheUnitIDAgainAndAddsNothingWhenItWasTaken()
        {
            string unitId = Browser.Unique("WC");
            // Both sessions pass Next while the ID is free; only the first Finish can store it.
            Browser first = Create(unitId), second = Create(unitId);
            first.Press("FinishRule");
            second.Press("FinishRule", "EBLength=9");
            Assert.Contains("class=\"message\">This unit ID is already in use.", second.Html);
            Assert.Equal(1L, Db.Scalar("select count(*) from wastecontainer where id = @p0", unitId));
            // Length is null because the stored row is the first session's, which gave none; the
            // second session's length of 9 was not written.
            Assert.Null(Db.Scalar("select length from wastecontainer where id = @p0", unitId));
        }
    }
}
