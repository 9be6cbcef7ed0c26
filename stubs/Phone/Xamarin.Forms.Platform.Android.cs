// Stand-in for Xamarin.Forms.Platform.Android, the Android platform of Xamarin.Forms: Forms.Init,
// the application activity and the base renderers that SolroVia's renderers derive from. The
// Forms pages themselves run on the real Xamarin.Forms.
using System;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics.Drawables;
using Android.OS;
using Phone;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
	public sealed class ExportRendererAttribute : HandlerAttribute
	{
		public ExportRendererAttribute(Type handler, Type target) : base(handler, target)
		{
		}
	}

	public static class Forms
	{
		internal static Context Context { get; private set; }

		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			Device.PlatformServices = new AndroidPlatformServices();
			DependencyService.Register<ISystemResourcesProvider, SystemResourcesProvider>();
			Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
			MessagingCenter.Subscribe<Page, AlertArguments>(activity, "Xamarin.SendAlert", (page, alert) =>
			{
				if (alert.Accept == null)
					Screen.Open(new Dialog(alert.Title, alert.Message, alert.Cancel, null, answer => alert.SetResult(false)));
				else
					Screen.Open(new Dialog(alert.Title, alert.Message, alert.Accept, alert.Cancel, alert.SetResult));
			});
		}

		sealed class SystemResourcesProvider : ISystemResourcesProvider
		{
			public IResourceDictionary GetSystemResources()
			{
				// An empty dictionary, unlike the Android platform, which fills it with the device
				// styles under keys such as Device.Styles.TitleStyleKey, so those keys resolve to
				// nothing here.
				return new ResourceDictionary();
			}
		}

		sealed class AndroidPlatformServices : IPlatformServices
		{
			public bool IsInvokeRequired => !Looper.Main.IsCurrent;
			public string RuntimePlatform => Device.Android;
			/// <summary>
			/// Always Light, whereas the Android platform follows the device's night-mode setting.
			/// </summary>
			public OSAppTheme RequestedTheme => OSAppTheme.Light;

			public void BeginInvokeOnMainThread(Action action)
			{
				Looper.Main.Post(action);
			}

			public Ticker CreateTicker()
			{
				// The Android platform returns a display-driven ticker; here any animation the app
				// starts throws.
				throw new NotSupportedException("The phone stand-in draws no animations.");
			}

			public Assembly[] GetAssemblies()
			{
				return AppDomain.CurrentDomain.GetAssemblies();
			}

			public string GetHash(string input)
			{
				return GetMD5Hash(input);
			}

			public string GetMD5Hash(string input)
			{
				using (var md5 = MD5.Create())
					return string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
			}

			public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
			{
				// One size for every NamedSize and element type, where the Android platform gives
				// Micro, Small, Medium and Large different sizes.
				return 14;
			}

			public Color GetNamedColor(string name)
			{
				return Color.Default;
			}

			public Task<System.IO.Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
			{
				// The Android platform downloads the URI; here loading a UriImageSource throws.
				throw new NotSupportedException("The app loads no images from the web.");
			}

			public IIsolatedStorageFile GetUserStoreForApplication()
			{
				throw new NotSupportedException();
			}

			public void OpenUriAction(Uri uri)
			{
				Screen.Show("open: " + uri);
			}

			public void StartTimer(TimeSpan interval, Func<bool> callback)
			{
				Timer timer = null;
				timer = new Timer(_ => Looper.Main.Post(() =>
				{
					if (!callback())
						timer.Dispose();
				}), null, interval, interval);
			}

			public void QuitApplication()
			{
				Looper.Main.Quit();
			}

			public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint)
			{
				return new SizeRequest(new Size(0, 0));
			}
		}
	}
}

namespace Xamarin.Forms.Platform.Android
{
	public class FormsApplicationActivity : global::Android.App.Activity
	{
		/// <summary>Makes the app current and shows its MainPage.</summary>
		protected void LoadApplication(Application application)
		{
			Application.Current = application;
			Screen.Application = application;
			application.SendStart();
		}
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		/// <summary>
		/// Both elements are dropped: the library's class exposes OldElement and NewElement, which
		/// renderers here can't read.
		/// </summary>
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
		}
	}

	/// <summary>What the screen asks of a renderer: the element it draws and the drawable it set.</summary>
	interface IRenderer
	{
		void SetElement(VisualElement element);
		Drawable Drawable { get; }
	}

	/// <summary>Gives each element whose type has an exported renderer that renderer, once.</summary>
	static class Renderers
	{
		public static Drawable For(VisualElement element)
		{
			var renderer = renderers.GetValue(element, e =>
			{
				var type = Registrar.Registered.GetHandlerType(e.GetType());
				if (type == null || !typeof(IRenderer).IsAssignableFrom(type))
					return null;
				var created = (IRenderer)Activator.CreateInstance(type);
				created.SetElement((VisualElement)e);
				return created;
			});
			return renderer?.Drawable;
		}

		static readonly ConditionalWeakTable<Element, IRenderer> renderers = new ConditionalWeakTable<Element, IRenderer>();
	}

	public abstract class VisualElementRenderer<TElement> : global::Android.Views.View, IRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer() : base(Forms.Context)
		{
		}

		public TElement Element { get; private set; }

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
		}

		void IRenderer.SetElement(VisualElement element)
		{
			var old = Element;
			Element = (TElement)element;
			OnElementChanged(new ElementChangedEventArgs<TElement>(old, Element));
		}

		Drawable IRenderer.Drawable => NativeBackground ?? Background;

		internal virtual Drawable NativeBackground => null;
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : global::Android.Views.View
	{
		public TNativeView Control { get; private set; }

		/// <summary>
		/// Only stores the control; the Android platform also adds it as the renderer's child view
		/// and sets it up from the element.
		/// </summary>
		protected void SetNativeControl(TNativeView control)
		{
			Control = control;
		}

		internal override Drawable NativeBackground => Control?.Background;
	}

	public class ButtonRenderer : ViewRenderer<Button, global::Android.Widget.Button>
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			if (Control == null)
				SetNativeControl(new global::Android.Widget.Button(Context));
			base.OnElementChanged(e);
		}
	}

	public class EntryRenderer : ViewRenderer<Entry, global::Android.Widget.EditText>
	{
		protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
		{
			if (Control == null)
				SetNativeControl(new global::Android.Widget.EditText(Context));
			base.OnElementChanged(e);
		}
	}

	public class ListViewRenderer : ViewRenderer<ListView, global::Android.Widget.ListView>
	{
		protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
		{
			if (Control == null)
				SetNativeControl(new global::Android.Widget.ListView(Context));
			base.OnElementChanged(e);
		}
	}

	public class FrameRenderer : VisualElementRenderer<Frame>
	{
	}
}
