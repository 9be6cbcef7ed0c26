/*
 * Android renderer for NoThemeButton that replaces the native button's default themed background
 * with the no_border drawable once the base renderer has created the control.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using SolroVia.Droid;
using Android.Widget;
using SolroVia;

[assembly: ExportRenderer(typeof(NoThemeButton), typeof(SolroVia.Droid.NoThemeButtonRenderer))]

namespace SolroVia.Droid
{
	public class NoThemeButtonRenderer : ButtonRenderer
	{
		public NoThemeButtonRenderer ()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
		{
			base.OnElementChanged(e);
			//Setting the background
			Control.Background = this.Resources.GetDrawable(Resource.Drawable.no_border);
		}
	}
}
