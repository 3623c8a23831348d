// Stand-in for the phone's screen and touch input: prints what is shown as text and carries out typed
// commands (tap, type, pick, go, back, answer, push, notification, link, sleep, resume, show, ...).
using System.Collections;
using System.Reflection;
using System.Text;

namespace AndroidHost;

public sealed partial class Phone
{
    /// <summary>The page the user sees: the top modal (a dialog window), else the top popup (drawn over the activity's
    /// content), else the current page inside the shell/navigation.</summary>
    public Page CurrentPage {
        get {
            Page page = Window.Navigation.ModalStack.LastOrDefault () ?? RGPopup.Maui.Services.PopupNavigation.Instance.PopupStack.LastOrDefault () ?? Window.Page!;
            while (true) {
                Page? inner = page switch {
                    Shell shell => shell.CurrentPage,
                    NavigationPage navigation => navigation.CurrentPage,
                    TabbedPage tabs => tabs.CurrentPage,
                    FlyoutPage flyout => flyout.Detail,
                    _ => null,
                };
                if (inner == null || inner == page)
                    return page;
                page = inner;
            }
        }
    }

    static IEnumerable<Element> Tree (Element element)
    {
        yield return element;
        foreach (var e in Rows (element).SelectMany (Tree))
            yield return e;
        if (element is IVisualTreeElement tree)
            foreach (var child in tree.GetVisualChildren ().OfType<Element> ().ToList ())
                foreach (var e in Tree (child))
                    yield return e;
    }

    static bool Shown (Element e)
    {
        for (var x = e; x != null; x = x.Parent)
            if (x is VisualElement { IsVisible: false })
                return false;
        return true;
    }

    static string? NameOf (Element e) => string.IsNullOrEmpty (e.StyleId) ? (string.IsNullOrEmpty (e.AutomationId) ? null : e.AutomationId) : e.StyleId;

    static string? TextOf (Element e) => e switch {
        Button b => b.Text,
        Label l => l.Text ?? (l.FormattedText == null ? null : string.Concat (l.FormattedText.Spans.Select (s => s.Text))),
        InputView i => i.Text,
        Picker p => p.SelectedItem?.ToString () ?? p.Title,
        DatePicker d => d.Date?.ToString (d.Format),
        TimePicker t => (DateTime.Today + t.Time)?.ToString (t.Format).Replace ('\u202F', ' '),
        RadioButton r => r.Content?.ToString (),
        Image { Source: FileImageSource f } => f.File,
        Image { Source: UriImageSource u } => u.Uri?.ToString (),
        Microsoft.Maui.Controls.Maps.Pin p => p.Label,
        _ => null,
    };

    /// <summary>Finds a shown element by its x:Name/AutomationId (or the x:Name its page gave it), else by its text or a
    /// link's in it (a picker by its title); `SECTION > NAME` finds it inside SECTION when SECTION holds it
    /// (e.g. `mailingAddressForm > cityEntry`), else among what the label SECTION heads (e.g. `Tuesday > Closed`), else the
    /// first NAME after SECTION.</summary>
    public Element Find (string name) => Find (name, CurrentPage);

    Element Find (string name, Element within) => Seek (name, within) ?? throw new InvalidOperationException ($"'{name}' is not on the screen");

    Element? Seek (string name, Element within)
    {
        if (name.Split (" > ", 2) is [var section, var inner]) {
            var head = Find (section, within);
            return Seek (inner, head) ?? Seek (inner, head.Parent ?? within)
                ?? Tree (within).Where (Shown).SkipWhile (e => e != head).FirstOrDefault (e => NameOf (e) == inner);
        }
        var shown = Tree (within).Where (Shown).ToList ();
        return shown.FirstOrDefault (e => NameOf (e) == name)
            ?? shown.Select (e => Microsoft.Maui.Controls.Internals.NameScope.GetNameScope (e)?.FindByName (name)).OfType<Element> ().FirstOrDefault (shown.Contains)
            ?? shown.FirstOrDefault (e => string.Equals (TextOf (e)?.Trim (), name, StringComparison.OrdinalIgnoreCase))
            ?? shown.FirstOrDefault (e => Links (e).Any (s => string.Equals (s.Text?.Trim (), name, StringComparison.OrdinalIgnoreCase)))
            ?? shown.FirstOrDefault (e => TextOf (e)?.Contains (name, StringComparison.OrdinalIgnoreCase) == true)
            ?? shown.OfType<Picker> ().FirstOrDefault (p => string.Equals (p.Title, name, StringComparison.OrdinalIgnoreCase));
    }

    public void Tap (string name)
    {
        var element = Find (name);
        switch (element) {
        // Pressed, released and clicked are fired in one step with no touch position and no time
        // between them, where a touch on Android raises pressed as the finger goes down and
        // released and clicked as it lifts.
        case Button button: button.SendPressed (); button.SendReleased (); button.SendClicked (); break;
        case ImageButton image: ((IButtonController) image).SendClicked (); break;
        // The property is flipped directly, with no touch reaching the control as it would on a
        // phone.
        case CheckBox check: check.IsChecked = !check.IsChecked; break;
        case Switch toggle: toggle.IsToggled = !toggle.IsToggled; break;
        case RadioButton radio: radio.IsChecked = true; break;
        case Microsoft.Maui.Controls.Maps.Pin pin: pin.SendMarkerClick (); break;
        default:
            if (!TapSpan (element, name) && !TapGesture (element) && !SelectItem (element) && !ToggleBeside (element))
                throw new InvalidOperationException ($"'{name}' does not respond to a tap");
            break;
        }
        Settle ();
    }

    /// <summary>Fires the tap gestures on the element or the nearest parent that has any (a touch reaches them all).</summary>
    static bool TapGesture (Element element)
    {
        for (var e = element; e != null; e = e.Parent)
            if (e is View view && SendTaps (view, view.GestureRecognizers))
                return true;
        return false;
    }

    /// <summary>A link inside a label: the span whose text is <paramref name="text"/> fires its tap gestures, the label being the view touched.</summary>
    static bool TapSpan (Element element, string text)
    {
        if (element is not Label label)
            return false;
        var links = Links (label).ToList ();
        var span = links.FirstOrDefault (s => string.Equals (s.Text?.Trim (), text, StringComparison.OrdinalIgnoreCase))
            ?? links.FirstOrDefault (s => s.Text?.Contains (text, StringComparison.OrdinalIgnoreCase) == true);
        return span != null && SendTaps (label, span.GestureRecognizers);
    }

    /// <summary>The links in a label: its spans that have tap gestures.</summary>
    static IEnumerable<Span> Links (Element element) => element is Label { FormattedText: { } formatted }
        ? formatted.Spans.Where (s => s.GestureRecognizers.OfType<TapGestureRecognizer> ().Any ())
        : Enumerable.Empty<Span> ();

    static bool SendTaps (View view, IEnumerable<IGestureRecognizer> recognizers)
    {
        var taps = recognizers.OfType<TapGestureRecognizer> ().ToList ();
        var send = typeof (TapGestureRecognizer).GetMethod ("SendTapped", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)!;
        var args = send.GetParameters ().Length == 1 ? new object? [] { view } : new object? [] { view, null };
        foreach (var tap in taps)
            send.Invoke (tap, args);
        return taps.Count > 0;
    }

    /// <summary>Selects the list item that the element stands in (a tapped row).</summary>
    static bool SelectItem (Element element)
    {
        for (var e = element; e?.Parent != null; e = e.Parent) {
            if (e.Parent is SelectableItemsView list && e.BindingContext != null && e.BindingContext != list.BindingContext) {
                list.SelectedItem = e.BindingContext;
                return true;
            }
            if (e.Parent is ListView listView && e.BindingContext != null) {
                listView.SelectedItem = e.BindingContext;
                return true;
            }
        }
        return false;
    }

    public void Type (string name, string text)
    {
        switch (Find (name)) {
        // The whole text is assigned at once, so TextChanged fires at most once with the final
        // text and the field never takes focus, unlike typing on a phone, which changes the text a
        // character at a time.
        case InputView input: input.Text = text; break;
        case Element e when FirstInput (e) is { } inner: inner.Text = text; break;
        case Label label when label.Parent is Layout row && row.Children.OfType<Element> ().SelectMany (Tree).OfType<InputView> ().ToList () is [var field]: field.Text = text; break;
        default: throw new InvalidOperationException ($"'{name}' takes no text");
        }
        Settle ();
    }

    static InputView? FirstInput (Element e) => Tree (e).OfType<InputView> ().FirstOrDefault ();

    public void Pick (string name, string item)
    {
        var found = Find (name);
        // A picker with no name of its own is known by the label beside it: the first picker after the label in its row.
        if (found is Label label && label.Parent is Element row)
            found = Tree (row).Where (Shown).SkipWhile (e => e != label).FirstOrDefault (e => e is Picker or DatePicker or TimePicker) ?? found;
        switch (found) {
        case DatePicker date:
            // The date is set without the date dialog a phone would open, and the text is parsed
            // with the invariant culture whatever culture the phone has.
            date.Date = DateTime.Parse (item, System.Globalization.CultureInfo.InvariantCulture);
            Settle ();
            return;
        case TimePicker time:
            time.Time = DateTime.Parse (item, System.Globalization.CultureInfo.InvariantCulture).TimeOfDay;
            Settle ();
            return;
        }
        var picker = found as Picker ?? throw new InvalidOperationException ($"'{name}' is not a picker");
        var items = picker.ItemsSource?.Cast<object> ().ToList () ?? picker.Items.Cast<object> ().ToList ();
        int index = items.FindIndex (i => string.Equals (picker.ItemDisplayBinding == null ? i?.ToString () : i?.ToString (), item, StringComparison.OrdinalIgnoreCase));
        // The selection is set without opening the picker's list as a phone would; a name not in
        // the list throws instead.
        picker.SelectedIndex = index >= 0 ? index : throw new InvalidOperationException ($"'{item}' is not in '{name}'");
        Settle ();
    }

    public void Go (string route)
    {
        Shell.Current.GoToAsync (route).ContinueWith (t => { if (t.Exception != null) Log ("!! " + t.Exception.InnerException?.Message); });
        Settle ();
    }

    public void Back ()
    {
        var page = CurrentPage;
        if (Window.Navigation.ModalStack.Count > 0)
            _ = Window.Navigation.PopModalAsync ();
        else if (Shell.Current is { } shell && shell.Navigation.NavigationStack.Count > 1)
            _ = shell.GoToAsync ("..");
        else
            _ = page.Navigation.PopAsync ();
        Settle ();
    }

    /// <summary>Answers the dialog that is open: a button's text, or the text typed into a prompt.</summary>
    public void Answer (string? text)
    {
        if (dialogs.Count == 0)
            throw new InvalidOperationException ("no dialog is open");
        var dialog = dialogs [0];
        dialogs.RemoveAt (0);
        var button = dialog.Buttons.FirstOrDefault (b => string.Equals (b, text, StringComparison.OrdinalIgnoreCase));
        dialog.Answer.SetResult (dialog.Kind == "prompt" ? text : button ?? text);
        Settle ();
    }

    /// <summary>A notification tapped by the user: its intent reaches the activity (OnNewIntent).</summary>
    public void Push (string title, string message, IDictionary<string, string>? extras = null)
    {
        var intent = new Android.Content.Intent ();
        intent.PutExtra ("title", title);
        intent.PutExtra ("message", message);
        foreach (var (key, value) in extras ?? new Dictionary<string, string> ())
            intent.PutExtra (key, value);
        Ui.Dispatch (() => ((MauiAppCompatActivity) Activity).PerformNewIntent (intent));
        Settle ();
    }

    /// <summary>A posted notification tapped by the user: the activity its content intent names comes to the front,
    /// then gets the intent (OnNewIntent), as on Android; one without a content intent does nothing.</summary>
    public void TapNotification (string title)
    {
        var notification = Android.App.NotificationManager.Instance.Tap (title) ?? throw new InvalidOperationException ($"no notification '{title}' is shown");
        if (notification.ContentIntent?.Intent is { } intent && intent.ComponentType == Activity.GetType ()) {
            if (stopped)
                Resume ();
            Ui.Dispatch (() => ((MauiAppCompatActivity) Activity).PerformNewIntent (intent));
        }
        Settle ();
    }

    /// <summary>A link opened on the phone: a VIEW intent for the activity whose filter takes its scheme, host and path
    /// (OnNewIntent, as it is running), else the browser.</summary>
    public void Link (string uri)
    {
        var target = new Uri (uri);
        var intent = new Android.Content.Intent (Android.Content.Intent.ActionView, Android.Net.Uri.Parse (uri));
        // Only this activity's own filter attributes are checked, where Android matches a VIEW
        // intent against the filters of every installed app, so any link these filters don't take
        // goes to the browser here.
        if (Activity.GetType ().GetCustomAttributes<Android.App.IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)
                && f.Categories?.Contains (Android.Content.Intent.CategoryBrowsable) == true && f.DataScheme == target.Scheme
                && (f.DataHost == null || f.DataHost == target.Host) && target.AbsolutePath.StartsWith (f.DataPathPrefix ?? "")))
            Ui.Dispatch (() => ((MauiAppCompatActivity) Activity).PerformNewIntent (intent));
        else
            _ = Browser.Default.OpenAsync (target);
        Settle ();
    }

    bool stopped;

    public void Sleep ()
    {
        stopped = true;
        // Only the window's Deactivated and Stopped are raised; the activity's own OnPause and
        // OnStop are not called.
        Ui.Dispatch (() => { ((IWindow) Window).Deactivated (); ((IWindow) Window).Stopped (); });
        Settle ();
    }

    public void Resume ()
    {
        stopped = false;
        Ui.Dispatch (() => { ((IWindow) Window).Resumed (); ((IWindow) Window).Activated (); });
        Settle ();
    }

    /// <summary>Carries out one typed command; false for `quit`.</summary>
    public bool Execute (string line)
    {
        var parts = line.Trim ().Split (' ', 2, StringSplitOptions.RemoveEmptyEntries);
        if (parts.Length == 0)
            return true;
        var arg = parts.Length > 1 ? parts [1] : "";
        try {
            switch (parts [0].ToLowerInvariant ()) {
            case "quit": return false;
            case "show": break;
            case "tap": Tap (arg); break;
            case "type": { var p = SplitName (arg); Type (p [0], p.Length > 1 ? p [1] : ""); break; }
            case "pick": { var p = SplitName (arg); Pick (p [0], p.Length > 1 ? p [1] : ""); break; }
            case "go": Go (arg); break;
            case "back": Back (); break;
            case "answer": Answer (arg); break;
            case "push": { var p = arg.Split ('|'); Push (p [0], p.ElementAtOrDefault (1) ?? "", Extras (p.ElementAtOrDefault (2))); break; }
            case "link": Link (arg); break;
            case "notification": TapNotification (arg); break;
            case "photo": NextPhoto = arg; break;
            case "sleep": Sleep (); break;
            case "resume": Resume (); break;
            case "wait": Settle (int.TryParse (arg, out var ms) ? ms : 1000); break;
            default:
                if (!Commands.TryGetValue (parts [0], out var command))
                    throw new InvalidOperationException ($"unknown command '{parts [0]}'");
                command (arg);
                Settle ();
                break;
            }
        } catch (Exception e) {
            Log ($"!! {e.GetType ().Name}: {e.Message}");
        }
        Output.Write (Show ());
        return true;
    }

    static Dictionary<string, string>? Extras (string? text) => text?.Split (',', StringSplitOptions.RemoveEmptyEntries)
        .Select (p => p.Split ('=', 2)).ToDictionary (p => p [0], p => p.ElementAtOrDefault (1) ?? "");

    /// <summary>The screen as text: the page, then each shown element with its name, then open dialogs.</summary>
    public string Show ()
    {
        var text = new StringBuilder ();
        var page = CurrentPage;
        text.Append ("=== ").Append (page.GetType ().Name).Append (" '").Append (page.Title).Append ('\'');
        if (Window.Page is Shell shell)
            text.Append (' ').Append (shell.CurrentState?.Location);
        text.AppendLine ();
        Walk (page, 1, text);
        foreach (var dialog in dialogs)
            text.AppendLine ("  !! " + dialog);
        return text.ToString ();
    }

    static void Walk (Element e, int depth, StringBuilder text)
    {
        if (e is VisualElement { IsVisible: false })
            return;
        var line = Describe (e);
        if (line != null)
            text.Append (' ', depth * 2).AppendLine (line);
        foreach (var row in Rows (e))
            Walk (row, depth + 1, text);
        if (e is IVisualTreeElement tree)
            foreach (var child in tree.GetVisualChildren ().OfType<Element> ().ToList ())
                Walk (child, depth + 1, text);
    }

    static string? Describe (Element e)
    {
        var name = NameOf (e) is { } n ? " #" + n : "";
        return e switch {
            Button b => $"[{b.Text}]{name}",
            Entry x => $"Entry{name} '{(x.IsPassword && !string.IsNullOrEmpty (x.Text) ? new string ('*', x.Text.Length) : x.Text)}' ({x.Placeholder})",
            Editor x => $"Editor{name} '{x.Text}'",
            SearchBar x => $"SearchBar{name} '{x.Text}' ({x.Placeholder})",
            Label l when TextOf (l) is { Length: > 0 } t => $"\"{t}\"{name}",
            Switch s => $"Switch{name} {(s.IsToggled ? "on" : "off")}",
            CheckBox c => $"CheckBox{name} {(c.IsChecked ? "checked" : "unchecked")}",
            RadioButton r => $"Radio{name} '{r.Content}' {(r.IsChecked ? "on" : "off")}",
            Picker p => $"Picker{name} '{p.SelectedItem}' ({p.Title})",
            DatePicker d => $"DatePicker{name} {TextOf (d)}",
            TimePicker t => $"TimePicker{name} {TextOf (t)}",
            ImageButton i => $"[image]{name}",
            Image { Source: UriImageSource } i => $"Image{name} {TextOf (i)}",
            WebView w => $"WebView{name} {(w.Source as UrlWebViewSource)?.Url ?? (w.Source as HtmlWebViewSource)?.Html}",
            ActivityIndicator { IsRunning: true } => "(busy)",
            Microsoft.Maui.Controls.Maps.Pin p => $"pin '{p.Label}' {p.Address}",
            _ when name.Length > 0 && e is not Layout => $"{e.GetType ().Name}{name}",
            _ => null,
        };
    }
}
