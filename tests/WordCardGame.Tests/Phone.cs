/*
 * Starts the Android app in-process for the tests and acts on its Xamarin.Forms pages the way a
 * user would. The constructor points the data folder at a new temp folder, collects every alert a
 * page raises, and runs MainActivity's OnCreate. That sets Application.Current and the
 * DependencyService registrations the other helpers read. Shown follows the master-detail page's
 * detail, through its NavigationPage when there is one, and the tap, toolbar and alert helpers all
 * act on that page.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.OS;
using WordCardGame.Core.Models;
using WordCardGame.Core.Services.Repositories;
using WordCardGame.Core.Views;
using WordCardGame.Droid;
using Xamarin.Forms;
using Xunit;
using Instrumentation = Android.App.Instrumentation;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WordCardGame.Tests
{
    /// <summary>Starts the app as the example does, in a new data folder, and is the user's finger.</summary>
    public sealed class Phone
    {
        public readonly Instrumentation Instrumentation = new Instrumentation();
        public readonly List<AlertArguments> Alerts = new List<AlertArguments>();

        public Phone(bool newDataFolder = true)
        {
            if (newDataFolder) NewDataFolder();
            // The subscription is keyed on typeof(Phone), so unsubscribing first keeps a single
            // handler across Phones and no alert is added twice.
            MessagingCenter.Unsubscribe<Page, AlertArguments>(typeof(Phone), Page.AlertSignalName);
            MessagingCenter.Subscribe<Page, AlertArguments>(typeof(Phone), Page.AlertSignalName, (page, alert) => { lock (Alerts) Alerts.Add(alert); });
            Instrumentation.CallActivityOnCreate(new MainActivity(), new Bundle());
        }

        /// <summary>The app's data folder (Environment.SpecialFolder.LocalApplicationData) becomes a new, empty one.</summary>
        public static void NewDataFolder()
            => Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.Combine(Path.GetTempPath(), "wordcardgame-tests", Guid.NewGuid().ToString()));

        public MainPage Main => (MainPage)Application.Current.MainPage;
        public Page Shown => Main.Detail is NavigationPage navigation ? navigation.CurrentPage : Main.Detail;
        public T Named<T>(string name) => Shown.FindByName<T>(name);

        public static Category Category(string name)
            => DependencyService.Get<IRepository<Category>>().GetItem(c => c.Name == name);

        public void Tap(string name) => Tap(Named<Element>(name));

        public void Tap(Element element)
        {
            // Button and ImageButton are Views too, so their cases must come before the View case.
            // A View needs exactly one tap recognizer, and any other element is silently left
            // untapped.
            switch (element)
            {
                case Button button: button.SendClicked(); break;
                case ImageButton imageButton: imageButton.SendClicked(); break;
                case ToolbarItem item: item.Activate(); break;
                case View view: view.GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(view); break;
            }
        }

        /// <summary>Taps the image button that shows the picture, such as app_icon_next.</summary>
        public void TapButtonShowing(string source)
            => Tap(Descendants(Shown).OfType<ImageButton>().Single(b => b.Source.ToString() == source));

        /// <summary>
        /// Walks logical children depth first, yielding the element itself and then each element
        /// before its own children.
        /// </summary>
        public static IEnumerable<Element> Descendants(Element element)
            => new[] { element }.Concat(element.LogicalChildren.SelectMany(Descendants));

        public void TapToolbar(string text) => Shown.ToolbarItems.Single(i => i.Text == text).Activate();

        /// <summary>Answers the open alert.</summary>
        public void Answer(bool accept)
        {
            // Throws unless exactly one alert is still waiting; an answered alert's task is
            // complete and no longer counts.
            lock (Alerts) Alerts.Single(a => !a.Result.Task.IsCompleted).SetResult(accept);
        }

        /// <summary>What the stand-ins print (ads, speech, share, store page) while the action runs.</summary>
        public static string Printed(Action action)
        {
            var output = Console.Out;
            var printed = new StringWriter();
            Console.SetOut(printed);
            // Console.Out is put back even if the action throws, so later output is not captured.
            try { action(); } finally { Console.SetOut(output); }
            return printed.ToString();
        }

        /// <summary>Opens a game from the start page's button on the category, as the user does.</summary>
        public T OpenGame<T>(string gameButton, string category = "Animals") where T : Page
        {
            Tap(gameButton);
            var list = Named<ListView>("ItemsListView");
            // FindIndex gives the category's row in the order the list shows. The page then shown
            // must be the expected game page.
            list.NotifyRowTapped(list.Items.ToList().FindIndex(c => ((Category)c.BindingContext).Name == category));
            return Assert.IsType<T>(Shown);
        }
    }
}
