using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel.DomainServices.Server;

namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    /// <summary>
    /// The route lookups of the mileage entry and the mileage suggestion dialog: an address in one line, and the one-way
    /// duration (seconds) and distance (metres) between two addresses, as the distance service at the address of the
    /// MileageDistanceAddress setting answers them (rows[0].elements[0].duration.value / distance.value).
    /// </summary>
    public partial class MileageDomainService
    {
        [Invoke]
        public string getCorrectFormatOfLocation(string loc, int? ressId)
        {
            if (loc == null)
            {
                return null;
            }
            return string.Join(", ", loc.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries).Select(l => l.Trim()).Where(l => l.Length > 0));
        }

        [Invoke]
        public string[] getDurAndDis(string startLoc, string endLoc, int startLocationId, int endLocationId)
        {
            return DurationAndDistance(startLoc, endLoc);
        }

        [Invoke]
        public string[] getDurAndDis2(string startLoc, string endLoc, int? ressIdComp, int? ressIdCust)
        {
            return DurationAndDistance(startLoc, endLoc);
        }

        /// <summary>[seconds, metres] of the first route the distance service gives; none when it gives no route.</summary>
        private string[] DurationAndDistance(string startLoc, string endLoc)
        {
            var address = System.Configuration.ConfigurationManager.AppSettings["MileageDistanceAddress"]
                + "?origins=" + Uri.EscapeDataString(getCorrectFormatOfLocation(startLoc, null) ?? "")
                + "&destinations=" + Uri.EscapeDataString(getCorrectFormatOfLocation(endLoc, null) ?? "");

            using (var client = new System.Net.WebClient())
            {
                client.Encoding = System.Text.Encoding.UTF8;
                var reply = new System.Web.Script.Serialization.JavaScriptSerializer().Deserialize<Dictionary<string, object>>(client.DownloadString(address));
                var rows = Value(reply, "rows") as ArrayList;
                var elements = rows != null && rows.Count > 0 ? Value(rows[0], "elements") as ArrayList : null;
                var element = elements != null && elements.Count > 0 ? elements[0] : null;
                var duration = Value(Value(element, "duration"), "value");
                var distance = Value(Value(element, "distance"), "value");
                if (duration == null || distance == null)
                {
                    return new string[0];
                }
                return new[] { Convert.ToString(duration, System.Globalization.CultureInfo.InvariantCulture), Convert.ToString(distance, System.Globalization.CultureInfo.InvariantCulture) };
            }
        }

        private static object Value(object node, string name)
        {
            var map = node as IDictionary<string, object>;
            object value;
            return map != null && map.TryGetValue(name, out value) ? value : null;
        }
    }
}
