// Stand-in for the phone's touch screen: the page on top drawn as text on standard output once the
// app has settled, dialogs and toasts as they come, and touches given one command a line.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace Phone
{
	/// <summary>An alert (one button) or a confirm (two), answered by the user.</summary>
	sealed class Dialog
	{
		public Dialog(string title, string message, string ok, string cancel, Action<bool> answered)
		{
			Title = title;
			Message = message;
			Ok = ok;
			Cancel = cancel;
			Answered = answered;
		}

		public string Title { get; }
		public string Message { get; }
		public string Ok { get; }
		public string Cancel { get; }
		public Action<bool> Answered { get; }

		public override string ToString()
		{
			return (Cancel == null ? "alert: " : "confirm: ") + (Title == null ? "" : Title + " - ") + Message
				+ (Cancel == null ? " [" + Ok + "]" : " [" + Ok + "/" + Cancel + "]");
		}
	}

	static class Screen
	{
		static readonly object sync = new object();
		static readonly List<Dialog> dialogs = new List<Dialog>();
		static readonly List<(object Dialog, string Title)> loadings = new List<(object, string)>();

		public static Application Application { get; set; }
		public static bool Crashed { get; private set; }

		public static void Show(string text)
		{
			lock (sync)
				Console.WriteLine(text);
		}

		public static void Crash(Exception e)
		{
			Crashed = true;
			Console.Error.WriteLine(e);
			Show("crash: the app has stopped (" + e.GetType().Name + ": " + e.Message + ")");
		}

		public static void Open(Dialog dialog)
		{
			lock (sync)
				dialogs.Add(dialog);
			Show(dialog.ToString());
		}

		public static void ShowLoading(object dialog, string title)
		{
			lock (sync)
				loadings.Add((dialog, title));
			Show("loading: " + title);
		}

		public static void HideLoading(object dialog)
		{
			lock (sync)
				loadings.RemoveAll(l => l.Dialog == dialog);
		}

		static Dialog Pending
		{
			get { lock (sync) return dialogs.LastOrDefault(); }
		}

		static string Covering
		{
			get { lock (sync) return loadings.Select(l => l.Title).LastOrDefault(); }
		}

		/// <summary>Waits until the app has settled: no work queued, no request under way, no loading shown.</summary>
		public static void Settle()
		{
			var waited = Stopwatch.StartNew();
			while (!Looper.Main.Quitting && waited.ElapsedMilliseconds < 20000 && !(Covering == null && Looper.Main.Quiet(200, Pending != null)))
				Thread.Sleep(10);
		}

		static Page Top
		{
			get
			{
				var page = Application?.MainPage;
				// As Android's navigation renderer does, the last page of the stack is shown.
				while (page is NavigationPage navigation)
					page = navigation.Navigation.NavigationStack.Last();
				return page;
			}
		}

		/// <summary>The page on top as text, with what can be touched on it.</summary>
		sealed class View
		{
			public readonly List<string> Lines = new List<string>();
			public readonly List<Entry> Entries = new List<Entry>();
			public readonly List<(string Name, Button Button)> Buttons = new List<(string, Button)>();
			public readonly List<Row> Rows = new List<Row>();
		}

		sealed class Row
		{
			public ListView List;
			public int Index;
			public Cell Cell;
			public readonly List<string> Parts = new List<string>();
			public readonly List<(string Name, Button Button)> Buttons = new List<(string, Button)>();
		}

		static View Look()
		{
			var view = new View();
			var page = Top;
			if (page == null)
				return view;
			// Real Xamarin.Forms sets IsPlatformEnabled when a platform renderer is attached to an
			// element; here only the page on top gets it, each time the screen is looked at, and
			// its children are left as they are.
			typeof(VisualElement).GetProperty("IsPlatformEnabled").GetSetMethod(true).Invoke(page, new object[] { true });
			view.Lines.Add("== " + page.GetType().Name + " ==");
			if (page.BackgroundImageSource is FileImageSource background)
				view.Lines.Add("background " + Image(background.File));
			Walk(page, view, null);
			return view;
		}

		static string Image(string file)
		{
			return file + (Installed.Drawable(System.IO.Path.GetFileNameWithoutExtension(file)) == null ? " (missing)" : "");
		}

		static void Walk(Element element, View view, Row row)
		{
			if (element is VisualElement visual && !visual.IsVisible)
				return;
			var drawable = element is VisualElement rendered ? Renderers.For(rendered) : null;
			var look = drawable == null ? "" : " [" + drawable.Name + "]";
			void Add(string line)
			{
				if (row == null)
					view.Lines.Add(line);
				else
					row.Parts.Add(line);
			}
			switch (element)
			{
				case Label label:
					Add("\"" + label.Text + "\"");
					return;
				case Entry entry:
					view.Entries.Add(entry);
					var text = entry.IsPassword ? new string('•', entry.Text?.Length ?? 0) : entry.Text;
					Add("entry " + entry.Placeholder + " = \"" + text + "\"" + look);
					return;
				case Button button:
					var file = (button.ImageSource as FileImageSource)?.File;
					var name = string.IsNullOrEmpty(button.Text) ? file : button.Text;
					(row == null ? view.Buttons : row.Buttons).Add((name, button));
					Add("button " + (string.IsNullOrEmpty(button.Text) ? Image(file) : "\"" + name + "\"") + (button.IsEnabled ? "" : " (disabled)") + look);
					return;
				case Image image:
					Add("image " + Image((image.Source as FileImageSource)?.File));
					return;
				case ListView list:
					Add("list" + look);
					// Every item's cell is built here at once, whereas Android's list builds cells
					// only for rows as they come into view.
					var cells = ((ITemplatedItemsView<Cell>)list).TemplatedItems.ToList();
					for (int i = 0; i < cells.Count; i++)
					{
						var line = new Row { List = list, Index = i, Cell = cells[i] };
						view.Rows.Add(line);
						if (cells[i] is ViewCell cell)
							Walk(cell.View, view, line);
						view.Lines.Add("row " + view.Rows.Count + ": " + string.Join(" | ", line.Parts));
					}
					return;
				case Frame _:
					Add("frame" + look);
					break;
			}
			var children = ((IElementController)element).LogicalChildren.ToList();
			// In a RelativeLayout a later child with a background of its own covers those before it.
			if (element is RelativeLayout)
				children = children.Skip(Math.Max(0, children.FindLastIndex(c => c is VisualElement v && v.IsVisible && v.BackgroundColor != Color.Default))).ToList();
			foreach (var child in children)
				Walk(child, view, row);
		}

		public static string Draw()
		{
			var lines = Look().Lines;
			if (Pending != null)
				lines.Add("waiting: " + Pending);
			if (Covering != null)
				lines.Add("covered by loading: " + Covering);
			return string.Join(Environment.NewLine, lines);
		}

		/// <summary>One touch: type, tap, row, yes/no or back.</summary>
		public static void Touch(string command)
		{
			var word = command.Split(' ')[0];
			var rest = command.Substring(word.Length).Trim();
			var pending = Pending;
			if (Covering != null)
			{
				Show("the loading dialog covers the screen");
				return;
			}
			if (pending != null)
			{
				// An alert is dismissed by its one button, a confirm answered yes or no.
				bool? answer = pending.Cancel == null ? (word == "tap" && rest == pending.Ok ? false : (bool?)null)
					: word == "yes" ? true : word == "no" ? false : (bool?)null;
				if (answer == null)
				{
					Show("the dialog is waiting for " + (pending.Cancel == null ? "tap " + pending.Ok : "yes or no"));
					return;
				}
				lock (sync)
					dialogs.Remove(pending);
				pending.Answered?.Invoke(answer.Value);
				return;
			}

			var view = Look();
			switch (word)
			{
				case "type":
					var split = rest.IndexOf('=');
					var entry = split < 0 ? null : view.Entries.FirstOrDefault(e => e.Placeholder == rest.Substring(0, split).Trim());
					if (entry == null)
						Show("no entry: " + rest);
					else
						entry.Text = rest.Substring(split + 1).Trim();
					return;
				case "tap":
					Tap(view.Buttons, rest);
					return;
				case "row":
					var parts = rest.Split(new[] { ' ' }, 2);
					if (!int.TryParse(parts[0], out var number) || number < 1 || number > view.Rows.Count)
						Show("no row: " + parts[0]);
					else if (parts.Length > 1)
						Tap(view.Rows[number - 1].Buttons, parts[1]);
					else
					{
						var row = view.Rows[number - 1];
						row.List.NotifyRowTapped(row.Index, row.Cell);
					}
					return;
				case "back":
					if (!Application.MainPage.SendBackButtonPressed())
						Looper.Main.Quit();
					return;
				default:
					Show("unknown command: " + command + " (type NAME = TEXT, tap NAME, row N [NAME], yes, no, back, quit)");
					return;
			}
		}

		static void Tap(List<(string Name, Button Button)> buttons, string name)
		{
			var button = buttons.FirstOrDefault(b => b.Name == name).Button;
			if (button == null)
				Show("no button: " + name);
			else if (!button.IsEnabled)
				Show("the button is disabled: " + name);
			else
				((IButtonController)button).SendClicked();
		}
	}
}
