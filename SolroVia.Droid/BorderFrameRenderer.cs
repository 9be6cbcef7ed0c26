/*
 * Android renderer for BorderFrame that sets the roundedbg drawable as the frame view's background
 * after base setup, and writes any failure's message to the console instead of throwing.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using SolroVia;

[assembly: ExportRenderer(typeof(BorderFrame), typeof(SolroVia.Droid.BorderFrameRenderer))]

namespace SolroVia.Droid
{
	public class BorderFrameRenderer : FrameRenderer
	{
		public BorderFrameRenderer ()
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
		{
			base.OnElementChanged(e);	
			// Frame needs a background to display the rounded corners
			try
			{
				// Sets the renderer view's own background rather than a child Control's.
				this.Background = this.Resources.GetDrawable (Resource.Drawable.roundedbg);
			}
			catch (Exception e1)
			{
				Console.WriteLine (e1.Message);
			}
		}
	}
}
