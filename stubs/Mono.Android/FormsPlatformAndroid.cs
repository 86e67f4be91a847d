// Stand-in for Xamarin.Forms.Platform.Android, which no registry here serves: it shows the application on a phone-sized
// screen and makes the exported renderers for the elements of each page shown, as Xamarin.Forms' Android platform does.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
    public static class Forms
    {
        /// <summary>
        /// Only sets the platform name, and skips the setup of Android services that the real Init
        /// does.
        /// </summary>
        public static void Init(Context activity, Bundle bundle)
        {
            Device.RuntimePlatform = Device.Android;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    public interface IVisualElementRenderer
    {
        void SetElement(VisualElement element);
    }

    public class FormsAppCompatActivity : global::Android.App.Activity
    {
        public const double ScreenWidth = 411;
        public const double ScreenHeight = 731;

        private readonly Dictionary<Type, Type> _renderers = new Dictionary<Type, Type>();
        private readonly HashSet<Element> _rendered = new HashSet<Element>();

        protected void LoadApplication(Application application)
        {
            foreach (var export in AppDomain.CurrentDomain.GetAssemblies().SelectMany(a => a.GetCustomAttributes<ExportRendererAttribute>()))
                _renderers[export.HandlerType] = export.TargetType;

            Application.Current = application;
            application.PageAppearing += (sender, page) => Render(page);
            application.MainPage.Layout(new Rectangle(0, 0, ScreenWidth, ScreenHeight));
            Render(application.MainPage);
        }

        private void Render(Element element)
        {
            // An element gets a renderer only when its exact type has an exported one, and at most
            // once. Elements without one get nothing, where Xamarin.Forms would use its default
            // renderers.
            if (_renderers.TryGetValue(element.GetType(), out var rendererType) && _rendered.Add(element))
                ((IVisualElementRenderer)Activator.CreateInstance(rendererType, (Context)this)).SetElement((VisualElement)element);
            foreach (var child in element.LogicalChildren.ToList())
                Render(child);
        }
    }

    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public abstract class ViewRenderer<TView, TNativeView> : global::Android.Views.ViewGroup, IVisualElementRenderer
        where TView : View where TNativeView : global::Android.Views.View
    {
        protected ViewRenderer(Context context) : base(context) { }

        public TView Element { get; private set; }
        public TNativeView Control { get; private set; }

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            Element = (TView)element;
            element.PropertyChanged += OnElementPropertyChanged;
            OnElementChanged(new ElementChangedEventArgs<TView>(oldElement, Element));
        }

        protected void SetNativeControl(TNativeView control) => Control = control;

        protected virtual void OnElementChanged(ElementChangedEventArgs<TView> e) { }

        protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }
    }
}
