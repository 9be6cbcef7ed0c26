/*
 * Account screen view model that starts with an empty observable collection of WifiDetail items in
 * its WifiDetails member.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SolroVia
{
    public class AccountViewModel : BaseViewModel
    {
      
        public AccountViewModel()
        {
			WifiDetails = new ObservableCollection<WifiDetail>();
           
        }
        
    }
}
