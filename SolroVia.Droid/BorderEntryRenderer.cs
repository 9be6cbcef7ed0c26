/*
 * Android renderer for BorderEntry. After the base renderer builds the native text field, it sets
 * that field's background to gray_left_radius when IsLeftAlignment is set, and to
 * gray_entry_border otherwise.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SolroVia;

[assembly: ExportRenderer(typeof(BorderEntry), typeof(SolroVia.Droid.BorderEntryRenderer))]

namespace SolroVia.Droid
{
	public class BorderEntryRenderer : EntryRenderer
	{
		public BorderEntryRenderer ()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			base.OnElementChanged(e);

			var element = this.Element as BorderEntry;
			if(element.IsLeftAlignment){
				this.Control.Background = this.Resources.GetDrawable(Resource.Drawable.gray_left_radius);
			}else{
				this.Control.Background = this.Resources.GetDrawable(Resource.Drawable.gray_entry_border);
			}
		}

	}
}
