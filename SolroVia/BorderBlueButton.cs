/*
 * Button subclass that adds only a settable IsBlueRightRadius flag.
 */
using Xamarin.Forms;


namespace SolroVia
{
    public class BorderBlueButton : Button
    {
        public BorderBlueButton()
        {

        }
        public bool IsBlueRightRadius { get; set; }
    }
}
