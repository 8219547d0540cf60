/*
 * Seeds three waste containers, two sharing one area and one in another, then drives the container
 * lookup page in a browser session. An area search must list just the two matching rows on the
 * List tab, and the Open link on a row must bring up that container's viewer. A unit ID search
 * that matches nothing must list no rows.
 */
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class LookupTests
    {
        [Fact]
        public void SearchListsTheMatchingContainersAndARowOpensItsViewer()
        {
            string north = Browser.Unique("NORTH"), south = Browser.Unique("SOUTH"), first = Browser.Unique("WC");
            Db.Key("insert into wastecontainer (id, area) values (@p0, @p1) returning assetkey", first, north);
            Db.Key("insert into wastecontainer (id, area) values (@p0, @p1) returning assetkey", Browser.Unique("WC"), north);
            Db.Key("insert into wastecontainer (id, area) values (@p0, @p1) returning assetkey", Browser.Unique("WC"), south);
            Browser b = new Browser();
            b.Open("LookupWasteContainer");
            b.Press("PerformSearch", "EBArea=" + north);
            Assert.Equal(2, b.Rows("gdSearch"));
            Assert.Contains("value=\"|gdSearchTabPane|List\" class=\"current\"", b.Html);

            b.Follow("Open");
            Assert.Equal(first, b.Value("EBUnitID"));

            b = new Browser();
            b.Open("LookupWasteContainer");
            b.Press("PerformSearch", "EBUnitID=" + Browser.Unique("NONE"));
            Assert.Equal(0, b.Rows("gdSearch"));
        }
    }
}
