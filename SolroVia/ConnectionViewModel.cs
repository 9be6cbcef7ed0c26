/*
 * Empty view model class; unlike its siblings it has no BaseViewModel base.
 */
using Xamarin.Forms;

namespace SolroVia
{
    public class ConnectionViewModel
    {
        public ConnectionViewModel()
        {
        }

    }
}
