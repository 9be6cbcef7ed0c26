/*
 * Declares joining a wireless network by SSID and key, reporting success.
 */
namespace SolroVia
{
    public interface IWifiService
    {
        bool ConnectWifi(string ssid,string key);
    }
}
