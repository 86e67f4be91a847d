// Does Android's part and no more: starts MainActivity as Android would, prints the screen as text after each step and
// is the user's finger. Commands: tap N | tap NAME-OR-TEXT | menu | back | pick N INDEX | pan N DX DY | quit
using System;
using System.Collections.Generic;
using System.Linq;
using Instrumentation = Android.App.Instrumentation;
using Android.OS;
using WordCardGame.Core.ViewModels;
using WordCardGame.Core.Views;
using WordCardGame.Droid;
using Xamarin.Forms;

/// <summary>
/// Drives the app from the console: each turn prints the shown page, reads one command, applies it
/// and waits for queued work.
/// </summary>
internal static class Program
{
    /// <summary>
    /// Holds what the last print listed, in order, so "tap 3" takes the third. It is rebuilt on
    /// every print, so numbers refer to the screen just shown.
    /// </summary>
    private static readonly List<(string Text, Element Element, Action Touch)> Touchables = new List<(string, Element, Action)>();
    /// <summary>
    /// The last alert a page raised; it is shown until its result is set.
    /// </summary>
    private static AlertArguments _alert;

    private static void Main()
    {
        var instrumentation = new Instrumentation();
        // Subscribed before OnCreate so that an alert raised while the app starts is caught too.
        MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Program), Page.AlertSignalName, (page, alert) => _alert = alert);
        instrumentation.CallActivityOnCreate(new MainActivity(), new Bundle());

        while (true)
        {
            PrintScreen();
            Console.Write("> ");
            var line = Console.ReadLine();
            // Null means input has ended, e.g. a piped script ran out.
            if (line == null || line.Trim() == "quit") return;
            Console.WriteLine(line);
            try
            {
                // Extra spaces are dropped, so "tap   2" gives "tap" and "2".
                Do(line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries));
            }
            catch (Exception e)
            {
                // A failed command only prints its message, and the loop goes on.
                Console.WriteLine("! " + e.Message);
            }
            instrumentation.WaitForIdleSync();
        }
    }

    private static MainPage Root => (MainPage)Xamarin.Forms.Application.Current.MainPage;

    /// <summary>
    /// Gives the menu while it is open; otherwise the top page of the Detail navigation stack, or
    /// the Detail page itself.
    /// </summary>
    private static Page Shown
        => Root.IsPresented ? Root.Master : Root.Detail is NavigationPage navigation ? navigation.CurrentPage : Root.Detail;

    private static void Do(string[] words)
    {
        if (words.Length == 0) return;
        switch (words[0])
        {
            case "menu": Root.IsPresented = true; break;
            case "back":
                // An open menu is closed before any page is popped.
                if (Root.IsPresented) Root.IsPresented = false;
                else (Root.Detail as NavigationPage)?.PopAsync();
                break;
            // The rest of the line is one target, so "tap Start game" matches a two-word text.
            case "tap": Find(string.Join(" ", words.Skip(1))).Touch(); break;
            // Sets the index directly; a picker's own touch does nothing.
            case "pick": ((Picker)Find(words[1]).Element).SelectedIndex = int.Parse(words[2]); break;
            case "pan":
                var view = (View)Find(words[1]).Element;
                // Single throws unless the view has exactly one pan recognizer.
                var pan = view.GestureRecognizers.OfType<PanGestureRecognizer>().Single();
                // One drag: a start, a single move by DX and DY, then completion, all under
                // gesture id 1.
                pan.SendPanStarted(view, 1);
                pan.SendPan(view, double.Parse(words[2]), double.Parse(words[3]), 1);
                pan.SendPanCompleted(view, 1);
                break;
            default: Console.WriteLine("! commands: tap N, tap NAME, menu, back, pick N INDEX, pan N DX DY, quit"); break;
        }
    }

    private static (string Text, Element Element, Action Touch) Find(string what)
    {
        // Numbers are 1-based into the last printed list; "tap 0" throws, and the main loop prints
        // the error.
        if (int.TryParse(what, out var number)) return Touchables[number - 1];
        var named = Shown.FindByName<Element>(what);
        // Exact matches come first: the element with that x:Name on the shown page, or equal text.
        // Texts that merely contain the target follow, and with no match First throws.
        return Touchables.Where(t => named != null && t.Element == named || string.Equals(t.Text, what, StringComparison.OrdinalIgnoreCase))
            .Concat(Touchables.Where(t => t.Text.Contains(what, StringComparison.OrdinalIgnoreCase))).First();
    }

    private static void PrintScreen()
    {
        Touchables.Clear();
        // An open alert hides the page: only its buttons are listed, and touching one completes
        // the alert's result.
        if (_alert != null && !_alert.Result.Task.IsCompleted)
        {
            var alert = _alert;
            Console.WriteLine($"[ALERT] {alert.Title}: {alert.Message}");
            if (alert.Accept != null) Touchable(alert.Accept, null, () => alert.SetResult(true));
            Touchable(alert.Cancel, null, () => alert.SetResult(false));
            return;
        }

        var page = Shown;
        Console.WriteLine($"==== {page.Title} ====");
        foreach (var item in page.ToolbarItems) Touchable("toolbar: " + item.Text, item, item.Activate);
        if (page is ContentPage contentPage && contentPage.Content != null) Print(contentPage.Content);
    }

    private static void Touchable(string text, Element element, Action touch)
    {
        Touchables.Add((text, element, touch));
        Console.WriteLine($"  [{Touchables.Count}] {text}");
    }

    private static void Print(Element element)
    {
        // Hidden or zero-height elements are skipped together with all their children.
        if (element is VisualElement visual && (!visual.IsVisible || visual.HeightRequest == 0)) return;

        switch (element)
        {
            case AdMobView ad: Console.WriteLine($"  (ad banner {ad.AdUnitId})"); break;
            case Label label:
                // Formatted text is the concatenation of its spans.
                var text = label.FormattedText == null ? label.Text : string.Concat(label.FormattedText.Spans.Select(s => s.Text));
                if (!string.IsNullOrEmpty(text)) Console.WriteLine("  " + text.Replace(Environment.NewLine, " / "));
                break;
            case Button button:
                Touchable((string.IsNullOrEmpty(button.Text) ? "(empty)" : button.Text.Replace(Environment.NewLine, " / ")) + ColorName(button.BackgroundColor), button, button.SendClicked);
                break;
            case ImageButton imageButton: Touchable("button " + imageButton.Source, imageButton, imageButton.SendClicked); break;
            case Picker picker: Touchable("picker: " + picker.SelectedItem, picker, () => { }); break;
            case ProgressBar progress: Console.WriteLine($"  progress {progress.Progress:P0}"); break;
            case ListView list:
                for (int i = 0; i < list.Items.Count; i++)
                {
                    // Copied on each pass so that each row's action taps its own index.
                    var index = i;
                    var cell = (ViewCell)list.Items[i];
                    Touchable(Describe(cell.View) + ColorName(cell.View.BackgroundColor), cell, () => list.NotifyRowTapped(index));
                }
                // Rows aren't walked any further; each row is one line.
                return;
        }

        // A view with gestures is one touchable line, and its children aren't printed. Touching it
        // fires all its tap recognizers; a pan needs the pan command.
        if (element is View view && view.GestureRecognizers.Count > 0)
        {
            var taps = view.GestureRecognizers.OfType<TapGestureRecognizer>().ToList();
            var gestures = string.Join(", ", view.GestureRecognizers.Select(g => g is PanGestureRecognizer ? "pan" : "tap"));
            // Shown only when the view is scaled, e.g. " zoom 2 at 10,-5.5".
            var zoom = view.Scale == 1 ? "" : $" zoom {view.Scale:0.##} at {view.TranslationX:0.#},{view.TranslationY:0.#}";
            Touchable($"{Describe(view)}{zoom} ({gestures})", view, () => taps.ForEach(t => t.SendTapped(view)));
            return;
        }
        if (element is Image image) Console.WriteLine("  " + Describe(image));
        foreach (var child in element.LogicalChildren) Print(child);
    }

    /// <summary>The texts and pictures that a view shows, on one line.</summary>
    private static string Describe(Element element)
    {
        if (element is VisualElement visual && (!visual.IsVisible || visual.HeightRequest == 0)) return "";
        switch (element)
        {
            case Label label: return label.Text;
            case Image image:
                if (image.Source == null) return "(empty part)";
                // Part indexes are 0-based, so part 0 prints as "picture part 1".
                if (image.BindingContext is PuzzleItemViewModel part) return $"picture part {part.Index + 1}";
                return "picture " + (image.Source is FileImageSource file ? file.File : "(drawn)");
        }
        // Any other element gives the non-empty descriptions of its children, joined by spaces.
        return string.Join(" ", element.LogicalChildren.Select(Describe).Where(s => !string.IsNullOrEmpty(s)));
    }

    private static string ColorName(Color color)
    {
        // Looks among Color's public static fields for one equal to the value, so Color.Red gives
        // " (Red)". Unnamed colours, Default and Transparent give nothing.
        var name = typeof(Color).GetFields().FirstOrDefault(f => f.FieldType == typeof(Color) && Equals(f.GetValue(null), color))?.Name;
        return name == null || name == "Default" || name == "Transparent" ? "" : $" ({name})";
    }
}
