/*
 * Android renderer for BorderBlueButton that, once the base renderer has built the native button,
 * replaces its background with one of two drawables chosen by the element's IsBlueRightRadius
 * flag.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SolroVia;

[assembly: ExportRenderer(typeof(BorderBlueButton), typeof(SolroVia.Droid.BorderBlueButtonRenderer))]

namespace SolroVia.Droid
{
	public class BorderBlueButtonRenderer : ButtonRenderer
	{
		public BorderBlueButtonRenderer () 
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> e)   
     	{
			// Runs first because it creates the native button that Control returns; the background
			// can only be replaced after that.
			base.OnElementChanged(e);	

			var element = this.Element as BorderBlueButton;
			if(element.IsBlueRightRadius){
				this.Control.Background = this.Resources.GetDrawable(Resource.Drawable.blue_right_raidus);
			}else{
				this.Control.Background = this.Resources.GetDrawable(Resource.Drawable.blue_button_border);
			}
		}

	}
}
