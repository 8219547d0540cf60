/*
 * Tests of the inspection type setup applets: they check the generic components shown, saving a
 * type, that each link opens the expected applet with no error, and that the pop-ups and the
 * instruction applet open.
 */
using Xunit;

namespace Welririx.AssetManagement.SolidWaste.Tests
{
    public class InspectionTypeSetupTests
    {
        private static void Shows(Browser b, string applet)
        {
            // The heading must be exactly the applet's class name, and no message starting with
            // Error may appear.
            Assert.Contains("<h1 id=\"title\">" + applet + "</h1>", b.Html);
            Assert.DoesNotContain("class=\"message\">Error", b.Html);
        }

        [Fact]
        public void InspectionTypeAppletStoresATypeAndOpensEachChildApplet()
        {
            Browser b = new Browser();
            b.Open("WCInspectionTypeApplet");
            foreach (string id in new[] { "ServInspTypeObs", "ServInspTypeSev", "ServiceInspType", "ServInspTypeComp" })
                Assert.Contains("<legend>" + id + "</legend>", b.Html);
            string code = Browser.Unique("IT");
            // Generic boxes are addressed as component name, underscore, property name.
            b.Press("DefaultUpdateRule", "ServiceInspType_Code=" + code, "ServiceInspType_Description=Lid and wheels");
            Assert.Equal("Lid and wheels", Db.Scalar("select description from wcserviceinspectiontype where code = @p0", code));

            // Each row pairs a link text with the applet that the link must open.
            string[,] links = {
                { "SERVINSPINFO", "WCServiceInspTypeInfoApplet" }, { "SERVINSPTYPEINFO", "WCServInspTypeDetailApplet" },
                { "SERVINSPTYPENDXINFO", "WCServiceInspIndexInfoApplet" }, { "SERVINSPTYPEDETAIL", "WCServiceTypeDetailPageApplet" },
                { "SERVINSPTYPEOBSINFO", "WCServiceInspTypeObsInfoApplet" }, { "SERVINSPTYPEOBSDETAIL", "WCServiceInspTypeObsDetailApplet" },
                { "SERVINSPTYPESEVINFO", "WCServiceInspTypeObsSevInfoApplet" }, { "SERVINSPTYPECOMPINFO", "WCServiceInspCompInfoApplet" } };
            for (int i = 0; i < links.GetLength(0); i++)
            {
                // The applet is reopened before each link because following a link moves the
                // browser to another page.
                b.Open("WCInspectionTypeApplet");
                b.Follow(links[i, 0]);
                Shows(b, links[i, 1]);
            }

            // The type saved above is looked up by its unique code to get its generated key.
            int type = Db.Key("select inspectiontype from wcserviceinspectiontype where code = @p0", code);
            string observation = Browser.Unique("OB");
            b.Open("WCServiceInspTypeObsDetailApplet");
            b.Press("DefaultUpdateRule", "InspTypeObs_InspectionType=" + type, "InspTypeObs_ObservationCode=" + observation);
            Assert.Equal(type, Db.Scalar("select inspectiontype from wcserviceinspectiontypeobservation where observationcode = @p0", observation));
            // Saving the observation detail must leave the parent type's description as it was
            // stored before.
            Assert.Equal("Lid and wheels", Db.Scalar("select description from wcserviceinspectiontype where inspectiontype = @p0", type));
        }

        [Fact]
        public void PopUpsOpenAndLinkToPageSelectAndCreateDetail()
        {
            Browser b = new Browser();
            foreach (string popUp in new[] { "WCServiceDetailPopApplet", "WCServiceObsDetailPopApplet" })
            {
                b.Open(popUp);
                Shows(b, popUp);
                b.Follow("SERVINSPDETAILPAGESEL");
                Shows(b, "WCServiceDetailPageSelectApplet");
                b.Open(popUp);
                b.Follow("SERVINSPCREATEDETAIL");
                Shows(b, "WCCreateServiceTypeDetailApplet");
            }
            int type = Db.Key("insert into wcserviceinspectiontype (code, instructions) values ('I', 'Empty first') returning inspectiontype");
            // The instruction applet is opened with the new type's key and must show the
            // instructions inserted for it.
            b.Open("WCOpenInstructionApplet", type);
            Shows(b, "WCOpenInstructionApplet");
            Assert.Equal("Empty first", b.Value("InspType_Instructions"));
        }
    }
}
