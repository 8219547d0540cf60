/*
 * Holds two waste container applets for inspection type details. The detail page applet registers
 * the detail link collection as DetailLinks and names WCCreateServiceTypeDetailApplet as its
 * create applet. That create applet registers an inspection detail component as ServiceInspDetail
 * and names a popup applet and the type detail moniker. Each one calls the base defaults first and
 * returns their result.
 */
using Welririx.AssetManagement;
using Welririx.Collections;
using Welririx.Core;
using Welririx.Core.Business;
using Welririx.Core.Data;
using Welririx.Security;
using Welririx.UI.Web.Controls;
using Welririx.UI.Web.Events;

namespace Welririx.AssetManagement.SolidWaste
{
    public class WCServiceTypeDetailPageApplet : AssetServiceTypeDetailPageApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeDetailCollection", "DetailLinks");

            return result;
        }

        protected override string m_APP_CREATESERVDETAIL
        {
            // This string must match the full name of the class declared below, namespace
            // included.
            get { return "Welririx.AssetManagement.SolidWaste.WCCreateServiceTypeDetailApplet"; }
        }
    }

    public class WCCreateServiceTypeDetailApplet : AssetCreateServiceTypeDetailApplet
    {
        protected override Result SetDefaultValues()
        {
            Result result = base.SetDefaultValues();

            base.CompList.Add("Welririx.AssetManagement.SolidWaste.WCServiceInspectionDetail", "ServiceInspDetail");

            return result;
        }

        protected override string m_APP_SERVDETAILPOP
        {
            get { return "Welririx.AssetManagement.SolidWaste.WCServiceDetailPopApplet"; }
        }

        protected override string m_MON_SERVINSPTYPEDETAIL
        {
            get { return "Welririx.AssetManagement.SolidWaste.WCServiceInspectionTypeDetail"; }
        }
    }
}
