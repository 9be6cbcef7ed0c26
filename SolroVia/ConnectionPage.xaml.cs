/*
 * Xamarin.Forms page whose constructor just builds the UI declared in its XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SolroVia
{
    public partial class ConnectionPage : ContentPage
    {
        public ConnectionPage()
        {
            InitializeComponent();
        }
    }
}
