/*
 * Tests of the waste container info viewer: each test inserts container rows straight into the
 * database, opens the viewer on a key, and checks the boxes shown, the tab switches, saving, the
 * unit ID checks and the error for an unknown key.
 */
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class InfoViewerTests
    {
        private static int Container(string unitId)
        {
            // The row has description Bin, area EAST and length 4 FT, which the assertions below
            // expect; the database returns the generated asset key.
            return Db.Key("insert into wastecontainer (id, description, area, length, lengthuom) values (@p0, 'Bin', 'EAST', 4, 'FT') returning assetkey", unitId);
        }

        [Fact]
        public void ViewerShowsTheTabsAndStoresAnEdit()
        {
            string unitId = Browser.Unique("WC");
            int key = Container(unitId);
            Browser b = new Browser();
            b.Open("WasteContainerInfoViewerApplet", key);
            Assert.Equal(unitId, b.Value("EBUnitID"));
            Assert.Equal("EAST", b.Value("EBArea"));

            // Each tab press posts a rule with the pane and tab names, and the boxes of a tab are
            // checked only after that tab has been pressed.
            b.Press("Rule_swpStructural|TPViewer|tpStructural");
            Assert.Equal("4", b.Value("EBLength"));
            Assert.Equal("FT", b.Value("ddbLengthUOM"));
            Assert.Contains("M", b.Options("ddbLengthUOM"));
            b.Press("Rule_swpAttach|TPViewer|tpAttach");
            Assert.NotNull(b.Value("AttachmentsCtl1"));
            b.Press("Rule_swpComments|TPViewer|tpComments");
            Assert.NotNull(b.Value("HTMLComments1"));
            b.Press("Rule_swpAssociated|TPViewer|tpAssociated");
            Assert.NotNull(b.Value("EBOwnership"));
            Assert.Null(b.Value("ebRouteID"));
            Assert.Null(b.Value("ebSeqNum"));

            // Both boxes are set in one post, and both values must then be read back from the
            // database row, not only from the page.
            b.Press("DefaultUpdateRule", "EBAssetDescription=Edited bin", "EBOwnership=City");
            Assert.Equal("Edited bin", Db.Scalar("select description from wastecontainer where assetkey = @p0", key));
            Assert.Equal("City", Db.Scalar("select ownership from wastecontainer where assetkey = @p0", key));
            Assert.Null(b.Value("ebRouteID"));
            string before = b.Url;
            // This rule must not navigate, so the URL after the post equals the one before.
            b.Press("OnClickRouteId");
            Assert.Equal(before, b.Url);
            // The created inspection page must carry the viewer's asset key in its asset box.
            b.Click("Create Service Inspection");
            Assert.Equal(key.ToString(), b.Value("ACAsset"));
        }

        [Fact]
        public void SaveRefusesAUnitIDThatAnotherContainerUses()
        {
            string taken = Browser.Unique("WC"), mine = Browser.Unique("WC");
            Container(taken);
            int key = Container(mine);
            Browser b = new Browser();
            b.Open("WasteContainerInfoViewerApplet", key);
            // The unit ID is taken by another container, so the whole save must be refused: the
            // message appears under the box and neither the ID nor the description changes.
            b.Press("DefaultUpdateRule", "EBUnitID=" + taken, "EBAssetDescription=Not stored");
            Assert.Contains("id=\"EBUnitID_msg\">This unit ID is already in use.", b.Html);
            Assert.Equal(mine, Db.Scalar("select id from wastecontainer where assetkey = @p0", key));
            Assert.Equal("Bin", Db.Scalar("select description from wastecontainer where assetkey = @p0", key));
            Assert.Null(b.Value("ebRouteID"));
            // An empty unit ID is refused with its own message and also leaves the stored ID
            // unchanged.
            b.Press("DefaultUpdateRule", "EBUnitID=", "EBAssetDescription=Not stored");
            Assert.Contains("id=\"EBUnitID_msg\">A value is required.", b.Html);
            Assert.Equal(mine, Db.Scalar("select id from wastecontainer where assetkey = @p0", key));
        }

        [Fact]
        public void AnUnknownKeyOpensNoViewer()
        {
            Browser b = new Browser();
            // int.MaxValue serves as a key no inserted container is expected to have, and the page
            // must then show the error without the tab pane.
            b.Open("WasteContainerInfoViewerApplet", int.MaxValue);
            Assert.Contains("Could not open InfoViewer: failed to load Waste Container.", b.Html);
            Assert.DoesNotContain("TPViewer", b.Html);
        }
    }
}
