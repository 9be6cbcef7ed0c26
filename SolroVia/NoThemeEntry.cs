using Xamarin.Forms;

namespace SolroVia
{
    /// <summary>
    /// Exists only as a distinct type; it adds nothing to Entry.
    /// </summary>
    public class NoThemeEntry : Entry
    {
        public NoThemeEntry()
        {
        }
    }
}
