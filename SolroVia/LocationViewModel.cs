/*
 * View model for location search. Predictions holds autocomplete suggestions for binding, and
 * IsPrediction is a flag. Both setters raise OnPropertyChanged with the property's own name so
 * that bound views refresh.
 */
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace SolroVia
{
    public class LocationViewModel : BaseViewModel
    {
        private ObservableCollection<Prediction> predictions;
        public LocationViewModel()
		{
			WifiDetails = new ObservableCollection<WifiDetail>();
            // Starts empty rather than null, so a bound list has a collection from the first
            // render.
            Predictions = new ObservableCollection<Prediction>();
        }

        public ObservableCollection<Prediction> Predictions
        {
            get
            {
                return predictions;
            }
            set
            {
                // Only replacing the whole collection raises this notice; items added to the
                // existing collection are announced by ObservableCollection's own events.
                predictions = value;
                OnPropertyChanged("Predictions");
            }
        }

        private bool _isPrediction;
        public bool IsPrediction
        {
            get
            {
                return _isPrediction;
            }
            set
            {
                _isPrediction = value;
                OnPropertyChanged("IsPrediction");
            }
        }
    }

    
}
