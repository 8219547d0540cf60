/*
 * Tests the service inspection lookup: it inserts three inspections for one new container,
 * searches a date range, then deletes one row by number and checks both the grid and the table.
 */
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class LookupServiceInspectionTests
    {
        [Fact]
        public void SearchListsTheInspectionsInTheRangeAndDeleteRemovesOne()
        {
            int asset = Db.Key("insert into wastecontainer (id) values (@p0) returning assetkey", Browser.Unique("WC"));
            // The string date is cast to a timestamp by @p1::timestamp; the inspection number
            // comes back from the insert.
            const string insert = "insert into wcserviceinspection (assettype, assetkey, scheduleddate) values (121, @p0, @p1::timestamp) returning inspectionnumber";
            int march = Db.Key(insert, asset, "2027-03-02");
            Db.Key(insert, asset, "2027-03-30");
            Db.Key(insert, asset, "2027-05-10");
            Browser b = new Browser();
            b.Open("WCLookupServiceInspApplet");
            // The range 1 to 31 March covers the inspections of 2 and 30 March but not 10 May, so
            // the grid must show 2 rows.
            b.Press("PerformSearch", "acAsset=" + asset, "srSchedDate_from=2027-03-01", "srSchedDate_to=2027-03-31");
            Assert.Equal(2, b.Rows("gLookupInsp"));

            // The rule has an empty source part and the inspection number as its argument.
            b.Press("DeleteRule||" + march);
            Assert.Equal(1, b.Rows("gLookupInsp"));
            Assert.Equal(0L, Db.Scalar("select count(*) from wcserviceinspection where inspectionnumber = @p0", march));

            long all = (long)Db.Scalar("select count(*) from wcserviceinspection");
            // A number that no inspection has must delete nothing and leave the grid at one row.
            b.Press("DeleteRule||" + int.MaxValue);
            Assert.Equal(all, Db.Scalar("select count(*) from wcserviceinspection"));
            Assert.Equal(1, b.Rows("gLookupInsp"));
        }
    }
}
