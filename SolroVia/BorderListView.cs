/*
 * Declares a ListView subclass that adds no members of its own.
 */
using Xamarin.Forms;

namespace SolroVia
{
    public class BorderListView : ListView
    {
       
    }
}
