/*
 * Hosts a popup of stacked notification elements near the right edge of the browser content and
 * plays a sound for each new one. AddNewThing opens the popup and plays the sound unless the app
 * settings disable it. Unless screen notifications are disabled, it then adds the element to a
 * canvas, right-aligns the popup to the element's width and restacks every child upward from the
 * canvas origin. Elements that implement INotificationItem are removed when they raise Closed, and
 * the stack and height are then recomputed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Helper;
namespace WorkBook.Client.Controls.Notification
{
    public partial class NotificationControl
    {
        MediaElement _mediaElement = new MediaElement();
        

        public NotificationControl()
        {
            // Keeps the popup right-aligned when the browser content is resized.
            Application.Current.Host.Content.Resized += Content_Resized;
            this.InitializeComponent();
        }

        void Content_Resized(object sender, System.EventArgs e)
        {
            NotificationItem notificationItem = (NotificationItem)this.NotificationCanvas.Children.FirstOrDefault();

            if (notificationItem == null)
                return;
            
			// Only the first child's width is used. Example: content 1200 wide and an item 300
			// wide give an offset of 890, which leaves a 10-pixel right margin.
			this.NotificationPopup.HorizontalOffset = Application.Current.Host.Content.ActualWidth - notificationItem.ActualWidth - 10;
        }

        public void AddNewThing(FrameworkElement thing)
        {
            if (!NotificationPopup.IsOpen)
            {
                NotificationPopup.IsOpen = true;
            }

            // Stopping first, then resetting Position, restarts the sound from the beginning if an
            // earlier one is still playing.
            this.NotificationSound.Stop();

            bool disableSound = SettingHelper.GetAppSetting<bool>("DisableNotificationSound");

            if (!disableSound)
            {
                // WPF's media element plays on Play() only under manual control (the browser runtime's AutoPlay).
                this.NotificationSound.LoadedBehavior = System.Windows.Controls.MediaState.Manual;
                this.NotificationSound.Position = new TimeSpan(0, 0, 0, 0);
                this.NotificationSound.Play();
            }

            bool disableVisualNotifications = SettingHelper.GetAppSetting<bool>("DisableScreenNotification");

            // With screen notifications off, the element is never added and no Closed handler is
            // attached.
            if (disableVisualNotifications)
                return;
            
            // Layout is updated before and after adding the element so its ActualWidth is measured
            // before the popup offset uses it.
            this.UpdateLayout();

           
            this.NotificationCanvas.Children.Add(thing);
            
            thing.UpdateLayout();

			NotificationPopup.HorizontalOffset = Application.Current.Host.Content.ActualWidth - thing.ActualWidth - 10;

            //calculate positions for all things in canvas
            this.CalculationNewPosititons();
            
            Canvas.SetLeft(thing, 0);

            // The height grows by the new element's desired height. RemoveOldThing instead sets it
            // to the total returned by CalculationNewPosititons.
            this.Height = this.ActualHeight + thing.DesiredSize.Height;

            if (thing is INotificationItem)
            {
                ((INotificationItem)thing).Closed += (s, e) =>
                {
                    // Remove the thing
                    var notificationItem = s as NotificationItem;
                    RemoveOldThing(notificationItem);
                };
            }
        }

        public void RemoveOldThing(NotificationItem thing)
        {
            if (this.NotificationCanvas.Children.Contains(thing))
            {
                this.NotificationCanvas.Children.Remove(thing);
            }

            this.Height = CalculationNewPosititons();
        }

        public double CalculationNewPosititons()
        {
            double height = 0;

            // Every child must be a NotificationItem, or the cast throws. Children are walked from
            // newest to oldest, each placed above the running total. Example: an older item 80
            // high and a newest item 60 high get Top -140 and -60, so the newest sits lowest.
            foreach (var thing in this.NotificationCanvas.Children.Cast<UIElement>().Reverse())
            {
				height = ((NotificationItem)thing).ActualHeight + height;
                Canvas.SetTop(thing, height * -1);
            }

            return height;
        }
    }
}
