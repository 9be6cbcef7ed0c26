/*
 * Frame subclass with an empty constructor and no members of its own.
 */
using Xamarin.Forms;
using SolroVia;

namespace SolroVia
{
	public class BorderFrame : Frame
    {
        public BorderFrame()
        {
        }
    }
}
