/*
 * Android renderer for LinkButton that makes the native button look like a link by setting the
 * link_style drawable as its background and underlining its text.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using SolroVia;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(LinkButton), typeof(SolroVia.Droid.LinkButtonRenderer))]

namespace SolroVia.Droid
{
	public class LinkButtonRenderer : ButtonRenderer
	{
        public LinkButtonRenderer ()
		{
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)
        {
            // Must come first, since it creates the native button that Control returns; the OR on
            // PaintFlags below keeps the existing text flags and only adds underline.
            base.OnElementChanged(e);

            //Get the Native Control
            Android.Widget.Button nativeButton = Control;
            //Setting the background
            nativeButton.Background = Resources.GetDrawable(Resource.Drawable.link_style);
            //Set the text Paint Flags to support underline
            nativeButton.PaintFlags = nativeButton.PaintFlags | Android.Graphics.PaintFlags.UnderlineText;
        }

	}

}
