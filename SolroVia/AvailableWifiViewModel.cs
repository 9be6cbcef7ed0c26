/*
 * View model for available Wi-Fi that starts with an empty WifiDetail collection.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SolroVia
{
    public class AvailableWifiViewModel : BaseViewModel
    {
        public AvailableWifiViewModel()
        {
			WifiDetails = new ObservableCollection<WifiDetail>();
        }

    }
}
