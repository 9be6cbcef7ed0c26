/*
 * Android renderer for NoThemeEntry that, after base setup, swaps the native text field's themed
 * background for the no_border drawable and centres its text vertically.
 */
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using SolroVia.Droid;
using Android.Widget;
using SolroVia;
using Android.Views;

[assembly: ExportRenderer(typeof(NoThemeEntry), typeof(SolroVia.Droid.NoThemeEntryRenderer))]

namespace SolroVia.Droid
{
	public class NoThemeEntryRenderer : EntryRenderer
	{
		public NoThemeEntryRenderer ()
		{
		}
		
		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);
				Control.Background = Resources.GetDrawable(Resource.Drawable.no_border);
				//center text vertically
				Control.Gravity = GravityFlags.CenterVertical;
		}

	}
}
