/*
 * Declares persistence of credential strings by key and of a whole WifiDetail list.
 */
using System.Collections.Generic;

namespace SolroVia
{
   public interface IStorageService
    {
        void SaveUserInfo(string userKey, string password);
        string GetUserInfo(string key);
        void SaveWifiDetails(List<WifiDetail> wifiDetails);
        List<WifiDetail> GetWifiDetails();
    }
}
