/*
 * Builds inspection types, with their observations and severities, directly in the database. It
 * then checks the observation, severity and component type search applets and the
 * create-observation form against those rows. Types() must run first in each test, because it sets
 * the shared code prefix that the expected observation codes are built from.
 */
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class ObservationTests
    {
        /// <summary>
        /// Prefix for the observation codes of the latest Types() call; code+t+o names observation
        /// o of type t, so code+"01" is the second observation of the first type.
        /// </summary>
        private static string code;

        /// <summary>Two inspection types, each with two observations, each observation with two severities.</summary>
        private static int[] Types()
        {
            code = Browser.Unique("OB");
            int[] types = new int[2];
            for (int t = 0; t < 2; t++)
            {
                types[t] = Db.Key("insert into wcserviceinspectiontype (code) values ('T') returning inspectiontype");
                for (int o = 0; o < 2; o++)
                {
                    int obs = Db.Key("insert into wcserviceinspectiontypeobservation (inspectiontype, observationcode) values (@p0, @p1) returning observationkey",
                        types[t], code + t + o);
                    for (int s = 0; s < 2; s++)
                        Db.Key("insert into wcserviceinspectiontypeobseverity (observationdefinitionkey, severitycode) values (@p0, @p1) returning severitykey", obs, "S" + s);
                }
            }
            return types;
        }

        [Fact]
        public void SearchesListTheirTypesRowsAndAnObservationIsStoredOnTheInspection()
        {
            int[] types = Types();
            int number = Db.Key("insert into wcserviceinspection (assettype, inspectiontype) values (121, @p0) returning inspectionnumber", types[0]);
            Browser b = new Browser();
            b.Open("WCCreateServiceInspObsApplet", number);
            b.Follow("OBSSEARCH");
            // Type 0 owns two observations, so the search lists two rows: code00 is shown and
            // code10, which belongs to type 1, is not.
            Assert.Equal(2, b.Rows("gSearchResults"));
            Assert.Contains(code + "00", b.Html);
            Assert.DoesNotContain(code + "10", b.Html);
            b.Open("WCServiceObsSeveritySearchApplet", types[0]);
            // Two observations times two severities gives four rows for type 0.
            Assert.Equal(4, b.Rows("gSearchResults"));
            string component = Browser.Unique("CT");
            Db.Key("insert into wccomponenttype (code) values (@p0) returning componenttypekey", component);
            b.Open("WCCompTypeSearchApplet");
            Assert.Contains(component, b.Html);

            b.Open("WCCreateServiceInspObsApplet", number);
            b.Press("DefaultUpdateRule", "ServiceInspObservation_ObservationCode=" + code + "01", "ServiceInspObservation_SeverityCode=S1");
            Assert.Equal(code + "01", Db.Scalar("select observationcode from wcserviceinspectionobservation where inspectionnumber = @p0", number));
        }

        [Fact]
        public void SeveritySearchFiltersByAGivenCodeOnly()
        {
            int[] types = Types();
            Browser b = new Browser();
            b.Open("WCServiceObsSeveritySearchApplet", types[1], code + "10");
            Assert.Equal(2, b.Rows("gSearchResults"));
            // A whitespace-only code acts as no filter and lists all four severities of type 1.
            b.Open("WCServiceObsSeveritySearchApplet", types[1], "   ");
            Assert.Equal(4, b.Rows("gSearchResults"));
            // code00 belongs to type 0, so filtering type 1 by it finds nothing.
            b.Open("WCServiceObsSeveritySearchApplet", types[1], code + "00");
            Assert.Equal(0, b.Rows("gSearchResults"));
        }
    }
}
