using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Collections.Generic;

namespace WorkBook.UI.Controls.Widget
{
    public partial class WidgetDashboard : UserControl
    {
        private TextWidget txtWidget;
        private List<BaseWidget> widgetList;
        private int newWidgetX;
        private int newWidgetY;
        // in this method of registering a widget, you create an instance, save the reference,
        // and then pass this reference when you create the menu. This reference can be returned
        // in the click event. Create another object and call the AddWidget method on the Canvas
        // control passing in the widget reference
        public WidgetDashboard()
        {
            widgetList = new List<BaseWidget>();
            // Required to initialize variables
            InitializeComponent();
            // This instance is only a template held in a menu item's Tag; it is never placed on
            // the canvas.
            this.txtWidget = new TextWidget();
            this.widgetList.Add(this.txtWidget);
            //Create a new ContextMenu for every item in our list of widgets
            foreach (BaseWidget widget in this.widgetList)
            {
                MenuItem menuWidgetItem = new MenuItem();
                //Set the header equal to the name of the widget
                menuWidgetItem.Header = widget.WidgetName;

                // set up your click event for our MenuItem
                menuWidgetItem.Click += new RoutedEventHandler(mi_Click);
                // Assign our tag object to the Tag property
                menuWidgetItem.Tag = widget;
                // contextMenu exists only after InitializeComponent, so the menu must be filled
                // after that call.
                this.contextMenu.Items.Add(menuWidgetItem);
            }
        }

        private void mi_Click(object sender, RoutedEventArgs e)
        {
            // If there is no object, then there is nothing to do, so just exit
            if (sender == null)
                return;

            // Typecast our Tag back to the actual type from the object type =
            // because we know what it is (the tag was created on a constructor call)
            BaseWidget widget = ((MenuItem)sender).Tag as BaseWidget;

            // Call create instance to get a new instance of the object
            BaseWidget temp = (BaseWidget)Activator.CreateInstance(Type.GetType(widget.GetType().ToString()));

            // add the widget that was just created to the canvas passing the x and y coordinate
            this.SquareCanvas.AddWidget(temp, newWidgetX, newWidgetY);
        }
        private void SettingsButton_Click(object sender, RoutedEventArgs e)
        {
            SettingsChildWindow settingsWindow = new SettingsChildWindow();
            settingsWindow.XSquares = this.SquareCanvas.XLines;
            settingsWindow.YSquares = this.SquareCanvas.YLines;
            settingsWindow.AllowOverlap = this.SquareCanvas.AllowOverlapping;
            settingsWindow.IsDebugging = this.SquareCanvas.IsDebugging;
            settingsWindow.Closed += new EventHandler(child_Closed);
            settingsWindow.Show();
        }

        private void child_Closed(object sender, EventArgs e)
        {
            SettingsChildWindow childWindow = (SettingsChildWindow)sender;
            // Unhooking stops the handler from keeping the closed window alive.
            childWindow.Closed -= new EventHandler(child_Closed);

            // Settings are applied when DialogResult is true or unset; only an explicit false
            // cancels.
            if (childWindow.DialogResult.HasValue && childWindow.DialogResult.Value == false)
            {
                return;
            }
            this.SquareCanvas.AllowOverlapping = childWindow.AllowOverlap;
            this.SquareCanvas.IsDebugging = childWindow.IsDebugging;
            // The grid is rebuilt from the new square counts after the overlap and debugging flags
            // are set.
            this.SquareCanvas.PopulateGridArray(childWindow.XSquares, childWindow.YSquares);
            contextMenu.UpdateLayout();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
        }

        private void SquareCanvas_MouseRightButtonDown(object sender,
            System.Windows.Input.MouseButtonEventArgs e)
        {
            // The position is taken relative to the canvas, so it excludes the toolbar row
            // above the canvas.
            double x = e.GetPosition(this.SquareCanvas).X;
            double y = e.GetPosition(this.SquareCanvas).Y;
            // Square size is the canvas size split by the grid array's length in each dimension,
            // e.g. 600 / 10 = 60.
            double individualXSquareWidth = SquareCanvas.ActualWidth / SquareCanvas.GridSquareArray.GetLength(0);
            double individualYSquareWidth = SquareCanvas.ActualHeight / SquareCanvas.GridSquareArray.GetLength(1);
            // The position is divided by the square size, e.g. x 130 with width 60
            // gives 130 / 60 = column 2.
            this.newWidgetX = (int)(x / individualXSquareWidth);
            this.newWidgetY = (int)(y / individualYSquareWidth);
        }
    }
}
