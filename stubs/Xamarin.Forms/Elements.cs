// Stand-in for Xamarin.Forms (not served here): the element tree and the controls, which keep their values and take
// touches through Xamarin.Forms' controller-style calls (SendClicked, SendTapped, NotifyRowTapped ...) but draw nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
    /// <summary>A list that tells its owner what comes and goes.</summary>
    internal sealed class OwnedList<T> : Collection<T>
    {
        private readonly Action<T> _added;
        private readonly Action<T> _removed;

        public OwnedList(Action<T> added, Action<T> removed = null)
        {
            _added = added;
            _removed = removed;
        }

        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            _added(item);
        }

        protected override void SetItem(int index, T item)
        {
            _removed?.Invoke(this[index]);
            base.SetItem(index, item);
            _added(item);
        }

        protected override void RemoveItem(int index)
        {
            _removed?.Invoke(this[index]);
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this) _removed?.Invoke(item);
            base.ClearItems();
        }
    }

    public class Element : BindableObject
    {
        private Element _parent;
        internal readonly Dictionary<string, object> Names = new Dictionary<string, object>();

        public Element Parent
        {
            get => _parent;
            set
            {
                _parent = value;
                if (!HasOwnContext) ContextChanged();
            }
        }

        internal override object InheritedContext => Parent?.BindingContext;

        /// <summary>The elements below this one, whose binding context comes from it.</summary>
        public virtual IEnumerable<Element> LogicalChildren => Enumerable.Empty<Element>();

        protected override void OnBindingContextChanged()
        {
            foreach (var child in LogicalChildren.ToList())
                if (!child.HasOwnContext) child.ContextChanged();
        }

        /// <summary>The one child, or none.</summary>
        internal static IEnumerable<Element> Only(Element child) => child == null ? new Element[0] : new[] { child };

        internal IList<T> OwnedChildren<T>() where T : Element => new OwnedList<T>(c => c.Parent = this, c => c.Parent = null);
    }

    public static class NameScopeExtensions
    {
        public static T FindByName<T>(this Element element, string name)
            => element.Names.TryGetValue(name, out var found) ? (T)found : default;
    }

    public class VisualElement : Element
    {
        public static readonly BindableProperty BackgroundColorProperty =
            BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(VisualElement), Color.Default);

        private readonly Dictionary<string, object> _untriggered = new Dictionary<string, object>();

        public VisualElement() => Triggers = new OwnedList<TriggerBase>(t => t.Attach(this));

        public Color BackgroundColor
        {
            get => (Color)GetValue(BackgroundColorProperty);
            set => SetValue(BackgroundColorProperty, value);
        }

        public bool IsVisible { get => Get(true); set => Set(value); }
        public double Scale { get => Get(1.0); set => Set(value); }
        public double TranslationX { get => Get(0.0); set => Set(value); }
        public double TranslationY { get => Get(0.0); set => Set(value); }
        public double AnchorX { get => Get(0.5); set => Set(value); }
        public double AnchorY { get => Get(0.5); set => Set(value); }
        public double WidthRequest { get => Get(-1.0); set => Set(value); }
        public double HeightRequest { get => Get(-1.0); set => Set(value); }
        public double Width { get => Get(-1.0); private set => Set(value); }
        public double Height { get => Get(-1.0); private set => Set(value); }
        public IList<TriggerBase> Triggers { get; }

        /// <summary>Each property that triggers set takes the value of the last matching trigger, else its own.</summary>
        internal void UpdateTriggers()
        {
            var setters = Triggers.SelectMany(t => t.Setters).ToList();
            foreach (var setter in setters.Where(s => !_untriggered.ContainsKey(s.Property.PropertyName)))
                _untriggered[setter.Property.PropertyName] = Members.Get(this, setter.Property.PropertyName);

            var values = new Dictionary<string, object>(_untriggered);
            foreach (var setter in Triggers.Where(t => t.Matches()).SelectMany(t => t.Setters))
                values[setter.Property.PropertyName] = setter.Value;
            foreach (var value in values)
                Members.Set(this, value.Key, value.Value);
        }

        /// <summary>
        /// Sets only Width and Height and calls OnSizeAllocated. Unlike Xamarin.Forms, it keeps no
        /// position and lays out no children.
        /// </summary>
        public void Layout(Rectangle bounds)
        {
            Width = bounds.Width;
            Height = bounds.Height;
            OnSizeAllocated(Width, Height);
        }

        protected virtual void OnSizeAllocated(double width, double height) { }

        /// <summary>
        /// Jumps to the end value at once, ignoring length and easing, and returns true.
        /// Xamarin.Forms animates and returns true only when the animation was cancelled.
        /// </summary>
        public Task<bool> ScaleTo(double scale, uint length = 250, Easing easing = null)
        {
            Scale = scale;
            return Task.FromResult(true);
        }

        /// <summary>
        /// As with ScaleTo, nothing is animated, and the result is true, which in Xamarin.Forms
        /// means cancelled.
        /// </summary>
        public Task<bool> TranslateTo(double x, double y, uint length = 250, Easing easing = null)
        {
            TranslationX = x;
            TranslationY = y;
            return Task.FromResult(true);
        }
    }

    public class View : VisualElement
    {
        public Thickness Margin { get => Get<Thickness>(); set => Set(value); }
        public LayoutOptions HorizontalOptions { get => Get(LayoutOptions.Fill); set => Set(value); }
        public LayoutOptions VerticalOptions { get => Get(LayoutOptions.Fill); set => Set(value); }
        public IList<GestureRecognizer> GestureRecognizers { get; } = new List<GestureRecognizer>();
    }

    public abstract class Layout : View
    {
        public Thickness Padding { get => Get<Thickness>(); set => Set(value); }
    }

    [ContentProperty("Children")]
    public abstract class Layout<T> : Layout where T : View
    {
        protected Layout() => Children = OwnedChildren<T>();

        public IList<T> Children { get; }
        public override IEnumerable<Element> LogicalChildren => Children;
    }

    public class StackLayout : Layout<View> { }

    /// <summary>
    /// Rows, columns and the attached row and column values are only kept, and no child is placed
    /// in a cell.
    /// </summary>
    public class Grid : Layout<View>
    {
        public IList<RowDefinition> RowDefinitions { get; } = new List<RowDefinition>();
        public IList<ColumnDefinition> ColumnDefinitions { get; } = new List<ColumnDefinition>();

        public static int GetRow(BindableObject view) => view.TryGetStored("Grid.Row", out var v) ? (int)v : 0;
        public static int GetColumn(BindableObject view) => view.TryGetStored("Grid.Column", out var v) ? (int)v : 0;
        public static void SetRow(BindableObject view, int value) => view.Store("Grid.Row", value);
        public static void SetColumn(BindableObject view, int value) => view.Store("Grid.Column", value);
        public static void SetRowSpan(BindableObject view, int value) => view.Store("Grid.RowSpan", value);
        public static void SetColumnSpan(BindableObject view, int value) => view.Store("Grid.ColumnSpan", value);
    }

    public sealed class RowDefinition
    {
        public GridLength Height { get; set; } = GridLength.Star;
    }

    public sealed class ColumnDefinition
    {
        public GridLength Width { get; set; } = GridLength.Star;
    }

    [ContentProperty("Content")]
    public class ContentView : Layout
    {
        private View _content;

        public View Content
        {
            get => _content;
            set
            {
                if (_content != null) _content.Parent = null;
                _content = value;
                if (value != null) value.Parent = this;
                OnPropertyChanged();
            }
        }

        public override IEnumerable<Element> LogicalChildren => Only(Content);
    }

    public class Frame : ContentView { }

    public class ScrollView : ContentView { }

    [ContentProperty("Spans")]
    public class FormattedString : Element
    {
        public FormattedString() => Spans = OwnedChildren<Span>();

        public IList<Span> Spans { get; }
        public override IEnumerable<Element> LogicalChildren => Spans;
    }

    public class Span : Element
    {
        public string Text { get => Get<string>(); set => Set(value); }
    }

    public class Label : View
    {
        public string Text { get => Get<string>(); set => Set(value); }

        public FormattedString FormattedText
        {
            get => Get<FormattedString>();
            set
            {
                Set(value);
                if (value != null) value.Parent = this;
            }
        }

        public Color TextColor { get => Get(Color.Default); set => Set(value); }
        public double FontSize { get => Get(14.0); set => Set(value); }
        public override IEnumerable<Element> LogicalChildren => Only(FormattedText);
    }

    public class Button : View
    {
        public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Button));

        public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
        public ICommand Command { get => Get<ICommand>(); set => Set(value); }
        public object CommandParameter { get => Get<object>(); set => Set(value); }
        public double FontSize { get => Get(14.0); set => Set(value); }
        public FontAttributes FontAttributes { get => Get<FontAttributes>(); set => Set(value); }
        public int CornerRadius { get => Get(-1); set => Set(value); }
        public Thickness Padding { get => Get<Thickness>(); set => Set(value); }
        public Color TextColor { get => Get(Color.Default); set => Set(value); }

        public event EventHandler Clicked;

        /// <summary>A finger's click, as the platform reports it.</summary>
        public void SendClicked()
        {
            if (!IsVisible) return;
            if (Command?.CanExecute(CommandParameter) ?? true) Command?.Execute(CommandParameter);
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ImageButton : View
    {
        public ImageSource Source { get => Get<ImageSource>(); set => Set(value); }
        public ICommand Command { get => Get<ICommand>(); set => Set(value); }
        public Thickness Padding { get => Get<Thickness>(); set => Set(value); }

        public event EventHandler Clicked;

        public void SendClicked()
        {
            if (!IsVisible) return;
            // Executes the command with null, because this stub has no CommandParameter, which
            // Xamarin.Forms' ImageButton has.
            Command?.Execute(null);
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class Image : View
    {
        public ImageSource Source { get => Get<ImageSource>(); set => Set(value); }
    }

    public class BoxView : View { }

    public class ProgressBar : View
    {
        /// <summary>
        /// Kept as given, where Xamarin.Forms clamps Progress to the range 0 through 1.
        /// </summary>
        public double Progress { get => Get(0.0); set => Set(value); }
    }

    public class Picker : View
    {
        public IList ItemsSource { get => Get<IList>(); set => Set(value); }
        public object SelectedItem => SelectedIndex >= 0 && ItemsSource != null && SelectedIndex < ItemsSource.Count ? ItemsSource[SelectedIndex] : null;

        public int SelectedIndex
        {
            get => Get(-1);
            set
            {
                // No clamp to the item range is applied, unlike Xamarin.Forms, which clamps. An
                // out-of-range index is kept, and SelectedItem then gives null.
                if (value == SelectedIndex) return;
                Set(value);
                SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler SelectedIndexChanged;
    }

    public abstract class ItemsViewBase : View
    {
        private IEnumerable _itemsSource;
        private List<Element> _items;

        public IEnumerable ItemsSource
        {
            get => _itemsSource;
            set
            {
                if (_itemsSource is INotifyCollectionChanged oldSource) oldSource.CollectionChanged -= OnItemsChanged;
                _itemsSource = value;
                if (value is INotifyCollectionChanged newSource) newSource.CollectionChanged += OnItemsChanged;
                DropItems();
                OnPropertyChanged();
            }
        }

        public DataTemplate ItemTemplate
        {
            get => Get<DataTemplate>();
            set
            {
                Set(value);
                DropItems();
            }
        }

        /// <summary>The cells or views made from the template, one for each item, made when first read, as a screen asks for its rows.</summary>
        public IReadOnlyList<Element> Items => _items ?? (_items = MakeItems());
        public override IEnumerable<Element> LogicalChildren => Items;

        protected override void OnBindingContextChanged()
        {
            if (_items != null) base.OnBindingContextChanged();
        }

        /// <summary>
        /// Any change to the source drops every item made so far. The next read of Items makes them
        /// all anew from the template, with no reuse of cells.
        /// </summary>
        private void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => DropItems();

        private void DropItems()
        {
            _items?.ForEach(i => i.Parent = null);
            _items = null;
        }

        private List<Element> MakeItems()
        {
            var items = new List<Element>();
            if (ItemsSource == null || ItemTemplate == null) return items;
            foreach (var item in ItemsSource)
            {
                var element = (Element)ItemTemplate.CreateContent();
                element.BindingContext = item;
                element.Parent = this;
                items.Add(element);
            }
            return items;
        }
    }

    public class ListView : ItemsViewBase
    {
        public object SelectedItem
        {
            get => Get<object>();
            set
            {
                if (Equals(value, SelectedItem)) return;
                Set(value);
                ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(value));
            }
        }

        public ListViewSelectionMode SelectionMode { get => Get(ListViewSelectionMode.Single); set => Set(value); }
        public ICommand RefreshCommand { get => Get<ICommand>(); set => Set(value); }
        public bool IsRefreshing { get => Get(false); set => Set(value); }

        public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;

        /// <summary>A finger's tap on the row at index.</summary>
        public void NotifyRowTapped(int index)
        {
            // Raises no ItemTapped, which Xamarin.Forms' ListView has. Only ItemSelected and the
            // cell's Tapped are raised, selection first.
            var cell = (Cell)Items[index];
            if (SelectionMode != ListViewSelectionMode.None) SelectedItem = cell.BindingContext;
            cell.OnTapped();
        }
    }

    public class SelectedItemChangedEventArgs : EventArgs
    {
        public SelectedItemChangedEventArgs(object selectedItem) => SelectedItem = selectedItem;
        public object SelectedItem { get; }
    }

    public class CollectionView : ItemsViewBase
    {
        public object ItemsLayout { get => Get<object>(); set => Set(value); }
    }

    public class GridItemsLayout : BindableObject { }

    public abstract class Cell : Element
    {
        public event EventHandler Tapped;

        public void OnTapped() => Tapped?.Invoke(this, EventArgs.Empty);
    }

    [ContentProperty("View")]
    public class ViewCell : Cell
    {
        private View _view;

        public View View
        {
            get => _view;
            set
            {
                _view = value;
                value.Parent = this;
            }
        }

        public override IEnumerable<Element> LogicalChildren => Only(View);
    }

    public sealed class DataTemplate
    {
        private readonly Func<object> _loadTemplate;

        public DataTemplate(Func<object> loadTemplate) => _loadTemplate = loadTemplate;

        public object CreateContent() => _loadTemplate();
    }

    public class MenuItem : Element
    {
        public string Text { get => Get<string>(); set => Set(value); }
        public ImageSource IconImageSource { get => Get<ImageSource>(); set => Set(value); }
        public ICommand Command { get => Get<ICommand>(); set => Set(value); }

        public event EventHandler Clicked;

        public void Activate()
        {
            Command?.Execute(null);
            Clicked?.Invoke(this, EventArgs.Empty);
        }
    }

    public class ToolbarItem : MenuItem { }

    public abstract class GestureRecognizer : Element { }

    public sealed class TapGestureRecognizer : GestureRecognizer
    {
        public int NumberOfTapsRequired { get => Get(1); set => Set(value); }

        public event EventHandler Tapped;

        public void SendTapped(View sender) => Tapped?.Invoke(sender, EventArgs.Empty);
    }

    public sealed class PanGestureRecognizer : GestureRecognizer
    {
        public event EventHandler<PanUpdatedEventArgs> PanUpdated;

        public void SendPanStarted(Element sender, int gestureId)
            => PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(GestureStatus.Started, gestureId));

        public void SendPan(Element sender, double totalX, double totalY, int gestureId)
            => PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(GestureStatus.Running, gestureId, totalX, totalY));

        public void SendPanCompleted(Element sender, int gestureId)
            => PanUpdated?.Invoke(sender, new PanUpdatedEventArgs(GestureStatus.Completed, gestureId));
    }

    public class PanUpdatedEventArgs : EventArgs
    {
        public PanUpdatedEventArgs(GestureStatus type, int gestureId, double totalx = 0, double totaly = 0)
        {
            StatusType = type;
            GestureId = gestureId;
            TotalX = totalx;
            TotalY = totaly;
        }

        public GestureStatus StatusType { get; }
        public int GestureId { get; }
        public double TotalX { get; }
        public double TotalY { get; }
    }
}
