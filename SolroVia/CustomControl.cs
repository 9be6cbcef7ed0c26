/*
 * Small Xamarin.Forms control subclasses plus shared color constants. BorderEntry adds an
 * IsLeftAlignment flag, and LinkButton adds nothing.
 */
using Xamarin.Forms;

namespace SolroVia
{
    public class BorderEntry: Entry
    {
        public BorderEntry()
        {

        }

        public bool IsLeftAlignment { get; set; }
    }

    public class LinkButton : Button
    {
        public LinkButton()
        {

        }
    }

    public static class Colors
    {
        /// <summary>
        /// Both colors are parsed from hex once, when the Colors class is first used.
        /// </summary>
        public static Color GrayBorderColor = Color.FromHex("#d0d0d0");
        public static Color WifiBlueColor = Color.FromHex("#044379");
    }
}
