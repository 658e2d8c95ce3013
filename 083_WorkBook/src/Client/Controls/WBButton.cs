using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// A button whose click is deferred through the shared main-page timer until the main page is
    /// not busy, so clicks do not run during a load or submit.
    /// </summary>
    public class WBButton : Button
    {
        // The access right key that the markup gives a button (e.g. "Setup:Finance:Config").
        public string CustomPermissionKey { get; set; }

        private Visibility borderVisibility = Visibility.Visible;

        /// <summary>Whether the button's border shows; any value but Visible draws it with no thickness.</summary>
        public Visibility BorderVisibility
        {
            get { return this.borderVisibility; }
            set
            {
                this.borderVisibility = value;
                if (value != Visibility.Visible)
                {
                    this.BorderThickness = new Thickness(0);
                }
            }
        }

        protected override void OnClick()
        {
            // Before the main page exists there is no shared timer, so the click runs at once.
            if (!((App)Application.Current).MainPageInstanceCreated)
            {
                base.OnClick();

                return;
            }

            // While the timer is running, another click is ignored, including clicks on other
            // buttons of this type.
            if (MainPage.Instance.buttonClickTimer.IsEnabled) return;

            EventHandler clickEvent = null;
            clickEvent = (s, e) =>
            {
                if (!MainPage.Instance.IsBusy)
                {
                    this.Dispatcher.BeginInvoke(() => //Needs to stay here otherwise values on view get lost!
                    {
                        base.OnClick();
                    });

                    MainPage.Instance.buttonClickTimer.Stop();
                    // The handler unhooks itself so each click fires once; while the page stays
                    // busy it stays attached and tries again on every tick.
                    MainPage.Instance.buttonClickTimer.Tick -= clickEvent;
                }

            };

            MainPage.Instance.buttonClickTimer.Tick += clickEvent;
            MainPage.Instance.buttonClickTimer.Start();
        }
    }
}
