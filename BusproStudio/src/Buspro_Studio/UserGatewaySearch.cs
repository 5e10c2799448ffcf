/*
 * The network-device search page of the main control: the search result page over the company
 * project's SearchNetworkDeviceList, filled by the network search (gateways and IP devices that
 * answer the network search), whose rows show their IP settings.
 */
using System.ComponentModel;
using DeviceCommon;

namespace Buspro_Studio
{
    [ToolboxItem(false)]
    public class UserGatewaySearch : UserSearchSuccee
    {
        public UserGatewaySearch(UserMainControl main, CompanyProject company)
            : base(main, company, company.SearchNetworkDeviceList)
        {
            this.Name = "UserGatewaySearch";
            MainGrid.clIP.Visible = true;
            MainGrid.clRouterIP.Visible = true;
            MainGrid.clSubnetMaskIP.Visible = true;
        }
    }
}
