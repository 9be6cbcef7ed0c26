/*
 * Describes one Wi-Fi entry with its name, key, coordinates and two image paths. SSID, SSKey,
 * LeftImage and RightImage raise PropertyChanged on every assignment, even when the value is
 * unchanged. The other properties are plain auto-properties that notify nothing.
 */
using System.ComponentModel;

namespace SolroVia
{
    public class WifiDetail : INotifyPropertyChanged
    {
        public WifiDetail()
        {
            
        }

        public string Id { get; set; }
        private string ssid;
        public string SSID
        {
            get { return ssid; }
            set {
                ssid = value;
                OnPropertyChanged("SSID");
            }
        }

        private string sskey;
        public string SSKey
        {
            get { return sskey; }
            set {
                sskey = value;
                OnPropertyChanged("SSKey");
            }
        }

        public string EncryptedKey { get; set; }

        public string LandLine { get; set; }

        public string Latitude { get; set; }

        public string Longitude { get; set; }
		
		/// <summary>
		/// Auto-properties like this raise no PropertyChanged, so a bound view keeps its old value
		/// if Selected or IsSaveForLater is changed in code.
		/// </summary>
		public bool Selected { get; set; }
		
		public bool IsSaveForLater { get; set; }


        private string leftImage;
        public string LeftImage
        {
            get { return leftImage; }
            set {
                leftImage = value;
                OnPropertyChanged("LeftImage");
            }
        }

        private string rightImage;
        public string RightImage
        {
            get { return rightImage; }
            set {
                rightImage = value;
                OnPropertyChanged("RightImage");
            }
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Names are passed in as string literals and must match the property names exactly, or
        /// bound views silently miss the update.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            if (PropertyChanged == null)
                return;

            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
