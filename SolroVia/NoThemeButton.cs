using Xamarin.Forms;

namespace SolroVia
{
    /// <summary>
    /// Exists only as a distinct type; it adds nothing to Button.
    /// </summary>
    public class NoThemeButton: Button
    {
        public NoThemeButton()

        {

        }
    }
}
