/*
 * Turns markup loaded with HtmlAgilityPack into WifiDetail records, one per SSID element, filling
 * each record's other fields from elements at the same position.
 */
using Acr.UserDialogs;
using HtmlAgilityPack;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SolroVia
{
    public class BasePage : ContentPage
    {
        public static List<WifiDetail> GetWifiValue(string jsonResult)
        {
            HtmlDocument doc = new HtmlDocument();
            doc.LoadHtml(jsonResult);
            // Each query collects every element with exactly that tag name, anywhere in the
            // document, in document order, so records are matched only by that order.
            var nodesSSID = doc.DocumentNode.Descendants().Where(s => s.OriginalName == "SSID").ToList();
            var SSKey = doc.DocumentNode.Descendants().Where(s => s.OriginalName == "SSKey").ToList();
            var Id = doc.DocumentNode.Descendants().Where(s => s.OriginalName == "Id").ToList();
            var Longitude = doc.DocumentNode.Descendants().Where(s => s.OriginalName == "Longitude").ToList();
            var Latitude = doc.DocumentNode.Descendants().Where(s => s.OriginalName == "Latitude").ToList();
            List<WifiDetail> wifiDetails = new List<WifiDetail>();
            int pos = 0;
            foreach (var s in nodesSSID)
            {
                // The i-th SSID takes the i-th SSKey, Id, Longitude and Latitude; with 3 SSID but
                // 2 Latitude elements, the third pass throws ArgumentOutOfRangeException.
                wifiDetails.Add(new WifiDetail { SSID = s.InnerText, SSKey = (SSKey[pos]).InnerText, Id = (Id[pos]).InnerText, Longitude = (Longitude[pos]).InnerText, Latitude = (Latitude[pos]).InnerText });
                pos++;
            }
            return wifiDetails;
        }
    }
}
