/*
 * Android renderer for BorderListView that sets the native list's background to the
 * gray_list_border drawable once the base renderer has created it.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android;
using SolroVia;
using Xamarin.Forms;
using Android.Views;
using Android.Runtime;

[assembly: ExportRenderer(typeof(BorderListView), typeof(SolroVia.Droid.BorderListViewRenderer))]

namespace SolroVia.Droid
{
	public class BorderListViewRenderer : ListViewRenderer
	{
		public BorderListViewRenderer ()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged(e);	
			Control.Background = Resources.GetDrawable(Resource.Drawable.gray_list_border);

		}
	}
}
