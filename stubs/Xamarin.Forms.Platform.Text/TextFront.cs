// Stand-in for the Xamarin.Forms platform (renderers): the plain text front. It prints the page on
// screen (labels, entries, pickers, buttons, tappable views, list rows, toolbar items, a waiting dialog) whenever
// that text changes and after each command, sends Appearing/Disappearing to the pages as they come on
// and off screen, and runs the commands read from the input (see Run), one line each, on the UI thread.
using System;
using System.Collections;
using System.Globalization;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Text
{
    public static partial class TextPlatform
    {
        sealed class Item
        {
            public string Kind, Name, Text;
            public Action Act, Act2;
            public VisualElement View;
        }

        sealed class Screen
        {
            public readonly List<string> Lines = new List<string>();
            public readonly List<Item> Items = new List<Item>();
            public readonly List<Page> Chain = new List<Page>();
            public int Rows, Taps, Entries;
        }

        static volatile bool quitting;
        static Application app;
        static string lastText;
        static bool forcePrint;
        static List<Page> shown = new List<Page>();
        static readonly MethodInfo nameOf = typeof(NameScope).GetMethod("NameOf", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly ConditionalWeakTable<ItemsView, List<KeyValuePair<object, View>>> itemViews = new ConditionalWeakTable<ItemsView, List<KeyValuePair<object, View>>>();

        /// <summary>
        /// Shows <paramref name="app"/> as text on <paramref name="output"/> and runs the commands of
        /// <paramref name="input"/> until `quit` or its end. Call it on the thread that called Init.
        /// </summary>
        public static void Run(Application app, TextReader input, TextWriter output)
        {
            if (!OnUiThread)
                throw new InvalidOperationException("Run must be called on the thread that called TextPlatform.Init");
            TextPlatform.app = app;
            Output = output;
            quitting = false;
            lastText = null;
            Post(app.SendStart);
            new Thread(() => ReadInput(input)) { IsBackground = true, Name = "text input" }.Start();
            Pump(() => quitting, Idle);
        }

        static void ReadInput(TextReader input)
        {
            while (!quitting)
            {
                WaitIdle();
                var line = input.ReadLine();
                if (line == null)
                    break;
                if ((line = line.Trim()).Length == 0)
                    continue;
                using (var done = new ManualResetEventSlim())
                {
                    Post(() => { try { Execute(line); } finally { done.Set(); } });
                    done.Wait();
                }
            }
            Post(() => quitting = true);
        }

        static void Idle()
        {
            Reconcile();
            lock (gate)
                if (queue.Count > 0)
                    return;
            var text = string.Join(Environment.NewLine, Render().Lines) + Environment.NewLine;
            if (text != lastText || forcePrint)
            {
                forcePrint = false;
                lastText = text;
                WriteLine(text);
            }
        }

        // Pages on screen get Appearing (and IsPlatformEnabled, which lets their alerts through); pages
        // that left it get Disappearing.
        static void Reconcile()
        {
            var now = new List<Page>();
            void Visit(Page p)
            {
                if (p == null || now.Contains(p)) return;
                now.Add(p);
                if (p is FlyoutPage f) { Visit(f.Flyout); Visit(f.Detail); }
                else if (p is IPageContainer<Page> c) Visit(c.CurrentPage);
            }
            var modals = app?.NavigationProxy?.ModalStack;
            Visit(modals != null && modals.Count > 0 ? modals[modals.Count - 1] : app?.MainPage);
            foreach (var p in Enumerable.Reverse(shown).Where(p => !now.Contains(p)).ToList())
                Guard(p.SendDisappearing);
            foreach (var p in now.Where(p => !shown.Contains(p)).ToList())
            {
                p.IsPlatformEnabled = true;
                Guard(p.SendAppearing);
            }
            shown = now;
        }

        static void Guard(Action action)
        {
            try { action(); }
            catch (Exception e) { Console.Error.WriteLine("! " + e); }
        }

        static Screen Render()
        {
            var s = new Screen();
            var modals = app?.NavigationProxy?.ModalStack;
            bool modal = modals != null && modals.Count > 0, menu = false;
            var page = modal ? modals[modals.Count - 1] : app?.MainPage;
            while (page != null)
            {
                s.Chain.Add(page);
                if (page is FlyoutPage f) { menu = f.IsPresented; page = menu ? f.Flyout : f.Detail; }
                else if (page is IPageContainer<Page> c && c.CurrentPage != null) page = c.CurrentPage;
                else break;
            }
            if (page == null)
            {
                s.Lines.Add("=== (no page) ===");
                return s;
            }
            s.Lines.Add("=== " + page.GetType().Name + (string.IsNullOrEmpty(page.Title) ? "" : ": " + page.Title)
                + (menu ? " (menu)" : "") + (modal ? " (modal)" : "") + " ===");
            foreach (var child in Children(page))
                Walk(s, child, "");
            // Toolbar items of every page in the chain are listed alike, whatever their Order,
            // where a Forms platform puts Secondary items in an overflow menu.
            foreach (var t in s.Chain.SelectMany(p => p.ToolbarItems))
            {
                var name = !string.IsNullOrEmpty(t.Text) ? t.Text : (t.IconImageSource as FileImageSource)?.File ?? "item";
                Add(s, "", new Item { Kind = "toolbar", Name = name, Act = ((IMenuItemController)t).Activate }, t.IsEnabled ? null : "(disabled)");
            }
            // Only the first waiting alert, action sheet or prompt is printed, as text lines
            // answered by the next input line (see Answer), where a Forms platform shows a native
            // dialog.
            if (dialogs.FirstOrDefault() is AlertArguments a)
            {
                s.Lines.Add("--- alert: " + a.Title + " ---");
                if (!string.IsNullOrEmpty(a.Message)) s.Lines.Add(OneLine(a.Message));
                if (a.Accept != null) s.Lines.Add("[accept] " + a.Accept);
                if (a.Cancel != null) s.Lines.Add("[cancel] " + a.Cancel);
            }
            else if (dialogs.FirstOrDefault() is ActionSheetArguments sheet)
            {
                s.Lines.Add("--- sheet: " + sheet.Title + " ---");
                int i = 0;
                foreach (var b in sheet.Buttons ?? Enumerable.Empty<string>())
                    s.Lines.Add("[" + ++i + "] " + b);
                if (sheet.Destruction != null) s.Lines.Add("[destruction] " + sheet.Destruction);
                if (sheet.Cancel != null) s.Lines.Add("[cancel] " + sheet.Cancel);
            }
            else if (dialogs.FirstOrDefault() is PromptArguments prompt)
            {
                s.Lines.Add("--- prompt: " + prompt.Title + " ---");
                if (!string.IsNullOrEmpty(prompt.Message)) s.Lines.Add(OneLine(prompt.Message));
                s.Lines.Add("[accept] " + prompt.Accept + " (type the text)");
                s.Lines.Add("[cancel] " + prompt.Cancel);
            }
            return s;
        }

        static IEnumerable<VisualElement> Children(Element e) => ((IElementController)e).LogicalChildren.OfType<VisualElement>();

        static void Add(Screen s, string indent, Item item, string text)
        {
            s.Items.Add(item);
            s.Lines.Add(indent + "[" + item.Kind + (item.Name == null ? "" : " " + item.Name) + "]" + (string.IsNullOrEmpty(text) ? "" : " " + text)
                + (item.View?.IsEnabled == false ? " (disabled)" : ""));
        }

        // Prints one element: lists as rows (their insides only for what can be pressed, tapped or typed
        // into), buttons, entries, tappable views, labels; then its children.
        static void Walk(Screen s, VisualElement e, string indent)
        {
            if (!e.IsVisible)
                return;
            var type = e.GetType();
            bool inRow = indent.Length > 0;
            if (e is ListView lv)
            {
                for (int i = 0; i < lv.TemplatedItems.Count; i++)
                {
                    var cell = lv.TemplatedItems[i];
                    int index = i;
                    var view = (cell as ViewCell)?.View;
                    var texts = cell is TextCell tc ? new[] { tc.Text, tc.Detail }.Where(x => !string.IsNullOrEmpty(x)) : Texts(view);
                    Row(s, indent, view, texts, () => lv.NotifyRowTapped(index, cell), null);
                }
                return;
            }
            if (e is ItemsView iv)
            {
                foreach (var pair in ItemViews(iv))
                {
                    var item = pair.Key;
                    // Tapping a row sets SelectedItem even in SelectionMode.Multiple, where a
                    // Forms platform adds the item to SelectedItems instead.
                    Action select = () => { if (iv is SelectableItemsView sv && sv.SelectionMode != SelectionMode.None) sv.SelectedItem = item; };
                    Row(s, indent, pair.Value, Texts(pair.Value), select, null);
                }
                return;
            }
            var tapItem = type.GetMethod("TapItem", new[] { typeof(int) });
            if (tapItem != null)
            {
                var dtapItem = type.GetMethod("DoubleTapItem", new[] { typeof(int) });
                var rows = (type.GetProperty("Rows")?.GetValue(e) as IEnumerable)?.OfType<VisualElement>().ToList() ?? RowViews(e, e.BindingContext);
                for (int i = 0; i < rows.Count; i++)
                {
                    object[] index = { i };
                    Row(s, indent, rows[i], Texts(rows[i]), () => tapItem.Invoke(e, index), dtapItem == null ? (Action)null : () => dtapItem.Invoke(e, index));
                }
                return;
            }
            var click = type.GetMethod("SendClicked", Type.EmptyTypes);
            if (click != null)
            {
                var text = ButtonText(e);
                // Pressing calls only SendClicked, so a Button's Pressed and Released events never
                // fire, unlike a touch on a Forms platform.
                Add(s, indent, new Item { Kind = "button", Name = NameOf(e), Text = text, View = e, Act = () => click.Invoke(e, null) }, OneLine(text));
                return;
            }
            if (e is Picker picker)
            {
                var options = picker.Items.Select((x, i) => (i + 1) + ": " + x);
                Add(s, indent, new Item { Kind = "picker", Name = NameOf(e) ?? "picker" + ++s.Entries, View = e },
                    OneLine(picker.SelectedIndex < 0 ? "" : picker.Items[picker.SelectedIndex]) + " (" + string.Join(", ", options) + ")");
                return;
            }
            if (e is DatePicker date)
            {
                Add(s, indent, new Item { Kind = "entry", Name = NameOf(e) ?? "date" + ++s.Entries, View = e }, date.Date.ToString("yyyy-MM-dd"));
                return;
            }
            if (e is InputView input)
            {
                Add(s, indent, new Item { Kind = "entry", Name = NameOf(e) ?? "entry" + ++s.Entries, View = e }, OneLine(input.Text));
                return;
            }
            var label = e is Label l ? LabelText(l) : null;
            // Only the first TapGestureRecognizer is used, and the tap command fires it once
            // whatever its NumberOfTapsRequired, where a Forms platform waits for that many taps.
            var tap = (e as View)?.GestureRecognizers.OfType<TapGestureRecognizer>().FirstOrDefault();
            if (tap != null)
            {
                var view = (View)e;
                var name = NameOf(e) ?? NameOf(tap) ?? ImageFile(e) ?? "tap" + ++s.Taps;
                Add(s, indent, new Item { Kind = "tap", Name = name, View = e, Act = () => tap.SendTapped(view) }, OneLine(label));
            }
            else if (!string.IsNullOrEmpty(label) && !inRow)
                s.Lines.Add(OneLine(label));
            foreach (var child in Children(e))
                Walk(s, child, indent);
        }

        static void Row(Screen s, string indent, VisualElement view, IEnumerable<string> texts, Action tap, Action dtap)
        {
            Add(s, indent, new Item { Kind = "row", Name = (++s.Rows).ToString(), Act = tap, Act2 = dtap ?? tap }, string.Join(" | ", texts.Select(OneLine)));
            if (view != null)
                Walk(s, view, indent + "  ");
        }

        // A foreign list without Rows: its topmost descendants bound to something else than the list.
        static List<VisualElement> RowViews(Element e, object listContext)
        {
            var rows = new List<VisualElement>();
            foreach (var c in Children(e))
                if (c.BindingContext != null && c.BindingContext != listContext) rows.Add(c);
                else rows.AddRange(RowViews(c, listContext));
            return rows;
        }

        // CollectionView and CarouselView rows: one view per item from ItemTemplate, kept per item.
        static List<KeyValuePair<object, View>> ItemViews(ItemsView iv)
        {
            // Every item gets its own view, kept across renders by the item's reference, with no
            // virtualization or recycling as on a Forms platform; an equal but new item object
            // gets a new view from the template.
            var old = itemViews.GetValue(iv, _ => new List<KeyValuePair<object, View>>());
            var now = new List<KeyValuePair<object, View>>();
            foreach (var item in iv.ItemsSource ?? new object[0])
            {
                var view = old.FirstOrDefault(p => ReferenceEquals(p.Key, item)).Value;
                if (view == null)
                {
                    var template = iv.ItemTemplate is DataTemplateSelector sel ? sel.SelectTemplate(item, iv) : iv.ItemTemplate;
                    view = template?.CreateContent() as View ?? new Label { Text = item?.ToString() };
                    view.BindingContext = item;
                    view.Parent = iv;
                }
                now.Add(new KeyValuePair<object, View>(item, view));
            }
            old.Clear();
            old.AddRange(now);
            return now;
        }

        static IEnumerable<string> Texts(Element e)
        {
            if (e == null || e is VisualElement v && !v.IsVisible)
                yield break;
            var text = e is Label l ? LabelText(l) : e.GetType().GetMethod("SendClicked", Type.EmptyTypes) != null ? ButtonText(e) : null;
            if (!string.IsNullOrEmpty(text))
            {
                yield return text;
                yield break;
            }
            foreach (var c in Children(e))
                foreach (var t in Texts(c))
                    yield return t;
        }

        static string ButtonText(Element e) =>
            e.GetType().GetProperty("Text")?.GetValue(e) is string text && text.Length > 0 ? text : string.Join(" ", Children(e).SelectMany(Texts));

        static string LabelText(Label l) => l.Text ?? (l.FormattedText == null ? null : string.Concat(l.FormattedText.Spans.Select(x => x.Text)));

        static string OneLine(string text) => text?.Replace("\r\n", "\n").Replace("\n", " / ");

        static string NameOf(Element e)
        {
            if (!string.IsNullOrEmpty(e.StyleId))
                return e.StyleId;
            for (var p = e; p != null; p = p.Parent)
                if (NameScope.GetNameScope(p) is NameScope scope && nameOf?.Invoke(scope, new object[] { e }) is string name)
                    return name;
            return null;
        }

        static string ImageFile(Element e)
        {
            var source = e.GetType().GetProperty("Source")?.GetValue(e);
            return (source as FileImageSource)?.File ?? source as string;
        }

        static bool Is(string a, string b) => a != null && b != null && string.Equals(a.Trim(), b.Trim(), StringComparison.OrdinalIgnoreCase);

        // One input line: a dialog's answer while one waits, else a command.
        static void Execute(string line)
        {
            WriteLine("> " + line);
            forcePrint = true;
            try
            {
                if (dialogs.Count > 0) { Answer(line); return; }
                int space = line.IndexOf(' ');
                string word = (space < 0 ? line : line.Substring(0, space)).ToLowerInvariant(), arg = space < 0 ? "" : line.Substring(space + 1).Trim();
                var s = Render();
                var flyout = s.Chain.OfType<FlyoutPage>().FirstOrDefault();
                Item Find(string kind, Func<Item, bool> match)
                {
                    var found = s.Items.FirstOrDefault(i => i.Kind == kind && match(i)) ?? throw new ArgumentException("no " + kind + " '" + arg + "' on the screen");
                    return found.View?.IsEnabled == false ? throw new ArgumentException(kind + " '" + arg + "' is disabled") : found;
                }
                switch (word)
                {
                    case "menu":
                        if (flyout == null) throw new ArgumentException("no menu on the screen");
                        flyout.IsPresented = true;
                        if (arg.Length > 0) { s = Render(); Find("row", i => i.Name == arg).Act(); }
                        break;
                    case "tap": Find("tap", i => Is(i.Name, arg)).Act(); break;
                    case "press": Find("button", i => Is(i.Name, arg) || Is(i.Text, arg)).Act(); break;
                    case "row": Find("row", i => i.Name == arg).Act(); break;
                    case "dtap": Find("row", i => i.Name == arg).Act2(); break;
                    case "toolbar": Find("toolbar", i => Is(i.Name, arg) || Is(Path.GetFileNameWithoutExtension(i.Name), arg)).Act(); break;
                    case "type":
                    case "pick":
                        int cut = arg.IndexOf(' ');
                        string name = cut < 0 ? arg : arg.Substring(0, cut), text = cut < 0 ? "" : arg.Substring(cut + 1);
                        arg = name;
                        if (word == "type")
                        {
                            // The whole Text is set in one step, so TextChanged fires once per
                            // command and Completed is never raised, unlike typing on a Forms
                            // platform; a date must be given as yyyy-MM-dd instead of chosen in a
                            // native calendar.
                            var entry = Find("entry", i => Is(i.Name, name)).View;
                            if (entry is DatePicker dp) dp.Date = DateTime.ParseExact(text, "yyyy-MM-dd", CultureInfo.InvariantCulture);
                            else ((InputView)entry).Text = text;
                            break;
                        }
                        var picker = (Picker)Find("picker", i => Is(i.Name, name)).View;
                        int chosen = int.TryParse(text, out int n) ? n - 1 : picker.Items.ToList().FindIndex(x => Is(x, text));
                        if (chosen < 0 || chosen >= picker.Items.Count) throw new ArgumentException("no option '" + text + "' in " + name);
                        picker.SelectedIndex = chosen;
                        break;
                    case "back":
                        var modals = app.NavigationProxy.ModalStack;
                        if (modals.Count > 0) { if (!modals[modals.Count - 1].SendBackButtonPressed()) _ = app.NavigationProxy.PopModalAsync(); }
                        else if (flyout != null && flyout.IsPresented) flyout.IsPresented = false;
                        else app.MainPage?.SendBackButtonPressed();
                        break;
                    case "quit": quitting = true; break;
                    default: throw new ArgumentException("unknown command (menu, tap, press, type, pick, row, dtap, toolbar, back, quit)");
                }
            }
            catch (Exception e)
            {
                e = (e as TargetInvocationException)?.InnerException ?? e;
                WriteLine("? " + (e is ArgumentException ? e.Message : e.GetType().Name + ": " + e.Message));
                if (!(e is ArgumentException)) Console.Error.WriteLine("! " + e);
            }
        }

        static void Answer(string line)
        {
            if (dialogs[0] is AlertArguments a)
            {
                bool? yes = Is(line, a.Accept) ? true : Is(line, a.Cancel) ? false
                    : Is(line, "yes") || Is(line, "ok") ? true : Is(line, "no") || Is(line, "cancel") ? (bool?)false : null;
                if (yes == null) throw new ArgumentException("answer " + string.Join(" or ", new[] { a.Accept, a.Cancel }.Where(x => x != null)));
                dialogs.RemoveAt(0);
                a.SetResult(yes.Value);
            }
            else if (dialogs[0] is ActionSheetArguments sheet)
            {
                var buttons = (sheet.Buttons ?? Enumerable.Empty<string>()).ToList();
                string choice = int.TryParse(line, out int n) && n >= 1 && n <= buttons.Count ? buttons[n - 1]
                    : buttons.Concat(new[] { sheet.Destruction, sheet.Cancel }).FirstOrDefault(b => Is(b, line));
                if (choice == null && !Is(line, "cancel") && !Is(line, "no")) throw new ArgumentException("answer a number or a button");
                dialogs.RemoveAt(0);
                sheet.SetResult(choice ?? sheet.Cancel);
            }
            else if (dialogs[0] is PromptArguments prompt)
            {
                dialogs.RemoveAt(0);
                prompt.SetResult(Is(line, prompt.Cancel) || Is(line, "cancel") ? null : line);
            }
        }
    }
}
