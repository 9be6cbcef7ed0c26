/*
 * Holds the bound list of Wi-Fi entries and raises PropertyChanged whenever that list is replaced.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace SolroVia
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        private ObservableCollection<WifiDetail> wifiDetails;
        public ObservableCollection<WifiDetail> WifiDetails
        {
            get { return wifiDetails; }
            set
            {
                wifiDetails = value;
                // Fires only when the whole collection is reassigned; items added to or removed
                // from it are announced by ObservableCollection itself.
                OnPropertyChanged("WifiDetails");
            }
        }



        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
