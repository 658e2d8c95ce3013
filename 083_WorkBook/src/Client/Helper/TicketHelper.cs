using System.Threading.Tasks;

namespace WorkBook.Client.Helper
{
    /// <summary>
    /// Written from its caller (the task card's ticket tab; no file of the first commit holds it): opens a ticket in the
    /// web client, whose address is basic setting 716 (the address MainPage and the follow-up views open the web client
    /// at), as &lt;address&gt;/#/ticket/&lt;ticket id&gt; in a new window; without an address nothing opens, as in those views.
    /// </summary>
    public static class TicketHelper
    {
        public static Task OpenTicketWebPage(int ticketId)
        {
            string address = EnumMessageBasicSettingHelper.GetBasicSetting(716);
            if (!string.IsNullOrEmpty(address))
            {
                if (!address.EndsWith("/"))
                {
                    address += "/";
                }
                JavascriptHelper.OpenWindow(address + "#/ticket/" + ticketId);
            }
            return Task.FromResult(0);
        }
    }
}
