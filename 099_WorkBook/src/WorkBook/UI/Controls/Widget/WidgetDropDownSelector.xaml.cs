/*
 * Shows a list of widget thumbnails and reports which one was clicked. AddWidgetThumb wires each
 * thumb's button and stores the widget id in its Tag, and a click raises AddWidgetClicked with
 * that id.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetDropDownSelector : UserControl
    {
        public delegate void AddWidgetClickDelegate(int id);

        /// <summary>
        /// Backing field of AddWidgetClicked, invoked by the thumb button click handler.
        /// </summary>
        AddWidgetClickDelegate addWidgetClickedHandler;

        public event AddWidgetClickDelegate AddWidgetClicked
        {
            add
            {
                AddWidgetClickDelegate eventHandler = addWidgetClickedHandler; // Add the handler to the event
                AddWidgetClickDelegate prevHandler;
                // CompareExchange stores the new delegate only if no other thread changed the
                // field since it was read; otherwise the loop retries with the newer value.
                do
                {
                    prevHandler = eventHandler;
                    AddWidgetClickDelegate newHandler = (AddWidgetClickDelegate)Delegate.Combine(prevHandler, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref addWidgetClickedHandler, newHandler, prevHandler);
                } while (eventHandler != prevHandler); // Do this until the handler is successfully added
            }
            remove
            {
                AddWidgetClickDelegate eventHandler = addWidgetClickedHandler;
                AddWidgetClickDelegate prevHandler;
                do
                {
                    prevHandler = eventHandler;
                    AddWidgetClickDelegate newHandler = (AddWidgetClickDelegate)Delegate.Remove(prevHandler, value);
                    eventHandler = System.Threading.Interlocked.CompareExchange(ref addWidgetClickedHandler, newHandler, prevHandler);
                } while (eventHandler != prevHandler); // Do this until the handler is successfully removed
            }
        }

        public bool GeneratedThumbs;

        public WidgetDropDownSelector()
        {
            this.InitializeComponent();
        }

        public void AddWidgetThumb(WidgetThumb thumb)
        {
            thumb.WidgetThumbButton.Click += new RoutedEventHandler(WidgetThumbButton_Click);
            // The id travels in the button's Tag, and the click handler casts it back to int.
            thumb.WidgetThumbButton.Tag = thumb.WidgetId;

            WidgetButtonStackPanel.Children.Add(thumb);
        }

        private void WidgetThumbButton_Click(object sender, RoutedEventArgs e)
        {
            Button b = sender as Button;
            // Raised only when a handler is subscribed; the sender is a thumb button wired in
            // AddWidgetThumb.
            if (this.addWidgetClickedHandler != null)
            {
                this.addWidgetClickedHandler((int)b.Tag);
            }
        }

        public void ClearWidgetThumbs()
        {
            // Removes every thumb from the panel.
            WidgetButtonStackPanel.Children.Clear();
        }
    }
}
