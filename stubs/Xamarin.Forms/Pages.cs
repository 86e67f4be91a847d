// Stand-in for Xamarin.Forms (not served here): the application, the pages, navigation and alerts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
    public interface INavigation
    {
        Task PushAsync(Page page);
        Task<Page> PopAsync();
    }

    /// <summary>What DisplayAlert sends through MessagingCenter; the platform answers it with SetResult.</summary>
    public class AlertArguments
    {
        public AlertArguments(string title, string message, string accept, string cancel)
        {
            Title = title;
            Message = message;
            Accept = accept;
            Cancel = cancel;
        }

        public string Title { get; }
        public string Message { get; }
        public string Accept { get; }
        public string Cancel { get; }
        public TaskCompletionSource<bool> Result { get; } = new TaskCompletionSource<bool>();

        public void SetResult(bool result) => Result.TrySetResult(result);
    }

    public class Page : VisualElement
    {
        public const string AlertSignalName = "Xamarin.SendAlert";

        public Page() => ToolbarItems = OwnedChildren<ToolbarItem>();

        public string Title { get => Get<string>(); set => Set(value); }
        public IList<ToolbarItem> ToolbarItems { get; }
        internal bool HasAppeared { get; private set; }

        public INavigation Navigation
        {
            get
            {
                // Only an enclosing NavigationPage is returned, so this gives null when no
                // NavigationPage encloses the page, whereas Xamarin.Forms always gives a
                // navigation object.
                for (Element e = this; e != null; e = e.Parent)
                    if (e is NavigationPage navigationPage) return navigationPage;
                return null;
            }
        }

        public event EventHandler Appearing;

        protected virtual void OnAppearing() { }

        /// <summary>Called when the page becomes the one shown.</summary>
        public virtual void SendAppearing()
        {
            HasAppeared = true;
            OnAppearing();
            Appearing?.Invoke(this, EventArgs.Empty);
            (Application.Current)?.SendPageAppearing(this);
        }

        public Task DisplayAlert(string title, string message, string cancel) => DisplayAlert(title, message, null, cancel);

        public Task<bool> DisplayAlert(string title, string message, string accept, string cancel)
        {
            var args = new AlertArguments(title, message, accept, cancel);
            MessagingCenter.Send(this, AlertSignalName, args);
            return args.Result.Task;
        }

        internal void Show(Page child)
        {
            child.Parent = this;
            if (Width > 0) child.Layout(new Rectangle(0, 0, Width, Height));
            if (HasAppeared) child.SendAppearing();
        }
    }

    [ContentProperty("Content")]
    public class ContentPage : Page
    {
        private View _content;

        public View Content
        {
            get => _content;
            set
            {
                _content = value;
                if (value != null) value.Parent = this;
            }
        }

        public override IEnumerable<Element> LogicalChildren
            => Only(Content).Concat(ToolbarItems);

        protected override void OnSizeAllocated(double width, double height)
            => Content?.Layout(new Rectangle(0, 0, width, height));
    }

    public class NavigationPage : Page, INavigation
    {
        private readonly List<Page> _stack = new List<Page>();

        public NavigationPage(Page root)
        {
            _stack.Add(root);
            root.Parent = this;
        }

        public Page RootPage => _stack[0];
        public Page CurrentPage => _stack[_stack.Count - 1];
        public override IEnumerable<Element> LogicalChildren => _stack;

        public Task PushAsync(Page page)
        {
            _stack.Add(page);
            Show(page);
            // The task is complete as soon as it is returned, with no push animation to wait for.
            return Task.CompletedTask;
        }

        /// <summary>Goes back a page; the root page stays.</summary>
        public Task<Page> PopAsync()
        {
            if (_stack.Count < 2) return Task.FromResult<Page>(null);
            var page = CurrentPage;
            _stack.Remove(page);
            page.Parent = null;
            if (HasAppeared) CurrentPage.SendAppearing();
            return Task.FromResult(page);
        }

        public override void SendAppearing()
        {
            CurrentPage.SendAppearing();
            base.SendAppearing();
        }

        protected override void OnSizeAllocated(double width, double height)
            => _stack.ForEach(p => p.Layout(new Rectangle(0, 0, width, height)));
    }

    public class MasterDetailPage : Page
    {
        private Page _master;
        private Page _detail;

        public Page Master
        {
            get => _master;
            set
            {
                _master = value;
                // The master page's Title is not checked here, unlike Xamarin.Forms, which throws
                // when the master page has no Title.
                value.Parent = this;
                if (Width > 0) value.Layout(new Rectangle(0, 0, Width, Height));
            }
        }

        public Page Detail
        {
            get => _detail;
            set
            {
                if (_detail != null) _detail.Parent = null;
                _detail = value;
                Show(value);
            }
        }

        public bool IsPresented { get => Get(false); set => Set(value); }

        public override IEnumerable<Element> LogicalChildren => new[] { Master, Detail }.Where(p => p != null);

        public override void SendAppearing()
        {
            Detail?.SendAppearing();
            base.SendAppearing();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            Master?.Layout(new Rectangle(0, 0, width, height));
            Detail?.Layout(new Rectangle(0, 0, width, height));
        }
    }

    public class ResourceDictionary : Dictionary<string, object> { }

    public class Application : Element
    {
        private Page _mainPage;

        public Application() => Current = this;

        public static Application Current { get; set; }
        public ResourceDictionary Resources { get; set; } = new ResourceDictionary();

        public Page MainPage
        {
            get => _mainPage;
            set
            {
                _mainPage = value;
                value.Parent = this;
                value.SendAppearing();
            }
        }

        public event EventHandler<Page> PageAppearing;

        internal void SendPageAppearing(Page page) => PageAppearing?.Invoke(this, page);
    }
}
