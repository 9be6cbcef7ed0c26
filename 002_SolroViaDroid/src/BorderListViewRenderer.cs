using Android.Content;
using Xamarin.Forms.Platform.Android;
using SolroVia;
using Xamarin.Forms;
using Android.Views;
using Android.Runtime;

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
			Control.Background = (global::Android.Graphics.Drawables.Drawable)Resources.GetDrawable(Resource.Drawable.list_border);

		}
	}
}
