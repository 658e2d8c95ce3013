/*
 * Builds a data grid column whose cells show a small image button next to the bound text, placed
 * left or right of it, or shown alone, according to ButtonAlignment. GenerateElement builds the
 * display cell and adds the button only when ButtonVisibility is Always, while
 * GenerateEditingElement always adds it. Both lay out a Grid and leave button construction to
 * CreateButton. Clicks are forwarded through the ButtonClicked event, with the button as sender
 * and the column in its Tag. Enablement comes from IsEnabledBinding when it is set, else from
 * IsEnabled, and GetSearchString turns a row's bound value into search text.
 */
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using WorkBook.Client.Helper;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    public class WBButtonColumn : DataGridBoundColumn, ISearchableColumn
    {
        public TextWrapping TextWrapping { get; set; }
        public SolidColorBrush Background { get; set; }

        /// <summary>
        /// Backing field for IsEnabledBinding; when non-null, CreateButton binds each button's
        /// IsEnabled to it and ignores the IsEnabled property.
        /// </summary>
        private Binding _isEnabledBinding;
        public Binding IsEnabledBinding
        {
            get
            {
                return _isEnabledBinding;
            }
            set
            {
                _isEnabledBinding = value;
                NotifyPropertyChanged("IsEnabledBinding");
            }
        }

        /// <summary>
        /// Defaults to true, and any change runs IsEnabledChanged.
        /// </summary>
        internal static readonly DependencyProperty IsEnabledProperty =
           DependencyProperty.Register("IsEnabled", typeof(bool), typeof(WBButtonColumn),
           new PropertyMetadata(true,new PropertyChangedCallback(IsEnabledChanged)));

        public bool IsEnabled
        {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }


        /// <summary>
        /// Raises change notifications for IsEnabledBinding and IsReadOnly on the column whose
        /// IsEnabled changed.
        /// </summary>
        private static void IsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as WBButtonColumn).NotifyPropertyChanged("IsEnabledBinding");
            (d as WBButtonColumn).NotifyPropertyChanged("IsReadOnly");
        }

        public string TextToolTip { get; set; }
        public Binding TextToolTipBinding { get; set; }
        /// <summary>
        /// Registered under the name "ItemToolTip" to match the CLR property below; CreateButton
        /// accepts either a string or a Binding as its value.
        /// </summary>
        public static readonly DependencyProperty ImageToolTipProperty =
           DependencyProperty.Register("ItemToolTip", typeof(object), typeof(WBButtonColumn), null);

        public object ItemToolTip
        {
            get { return GetValue(ImageToolTipProperty); }
            set { SetValue(ImageToolTipProperty, value); }
        }

        public string ColumnName { get; set; }
        public Style TextBlockStyle { get; set; }
        
        /// <summary>
        /// Searching is on by default. The styles are looked up by key in the application resources
        /// and cast with "as", so a value that is not a Style leaves the property null.
        /// </summary>
        public WBButtonColumn()
        {
            TextWrapping = TextWrapping.Wrap;
            Searchable = true;

            IsEnabled = true;

            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            TextBlockStyle = Application.Current.Resources["WBColumnTextBlock"] as Style;

            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
        }

        public enum ButtonAlignmentEnum { Left, Right, Center }
        public ButtonAlignmentEnum ButtonAlignment { get; set; }

        public enum ButtonVisibilityEnum { Always, CellEditOnly }
        public ButtonVisibilityEnum ButtonVisibility { get; set; }

        public string ImageSource { get; set; }

        private Binding _imageLocationBinding;
        public Binding ImageLocationBinding
        {
            get
            {
                return _imageLocationBinding;
            }
            set
            {
                _imageLocationBinding = value;
                NotifyPropertyChanged("ImageLocationBinding");
            }
        }

        public event EventHandler ButtonClicked;

        /// <summary>
        /// Lays the cell out as a Grid. Left gives the button an Auto column 0 and the text a 2*
        /// column 1. Right gives the text a 1* column 0 and the button a fixed 24-pixel column 1.
        /// Center uses one star column and adds no text.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            TextBlock text = new TextBlock();
            text.Style = this.TextBlockStyle;
            text.TextWrapping = TextWrapping;

            Grid g = new Grid();
            g.Style = this.ElementStyle;

            // Only Left puts the button in column 0; Right and Center both use index 1.
            int buttonIndex = this.ButtonAlignment == WBButtonColumn.ButtonAlignmentEnum.Left ? 0 : 1;

            if (ButtonVisibility == ButtonVisibilityEnum.Always)
            {
                Button button = new Button();
                button = CreateButton(dataItem, false);

                if (ButtonAlignment == ButtonAlignmentEnum.Left)
                {
                    buttonIndex = 0;
                }

                button.SetValue(Grid.ColumnProperty, buttonIndex);
                g.Children.Add(button);
            }

            // The text shows the column's own Binding; with no Binding it stays empty.
            if (Binding != null)
            {
                text.SetBinding(TextBlock.TextProperty, this.Binding);
            }

            if (TextToolTip != null || TextToolTipBinding != null)
            {
                // A null Grid background is not hit-testable, so a transparent brush lets the
                // tooltip appear anywhere over the cell.
                if (Background == null)
                {
                    g.Background = new SolidColorBrush(Colors.Transparent);
                }
                TextBlock toolTipTb = new TextBlock();
                // A fixed TextToolTip wins over TextToolTipBinding when both are set.
                if (TextToolTip != null)
                {
                    toolTipTb.Text = TextToolTip;
                }
                else if (TextToolTipBinding != null)
                {
                    toolTipTb.SetBinding(TextBlock.TextProperty, TextToolTipBinding);
                }
                ToolTipService.SetToolTip(g, toolTipTb);
            }
            

            if (this.ButtonAlignment == ButtonAlignmentEnum.Left)
            {
                // With Left alignment buttonIndex is always 0, so this first column is always
                // Auto-sized to fit the button.
                g.ColumnDefinitions.Add(
                    new ColumnDefinition() { Width = new GridLength(1, (buttonIndex == 1) ? GridUnitType.Star : GridUnitType.Auto) });
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
            }
            else if (ButtonAlignment == ButtonAlignmentEnum.Right)
            {
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(24, GridUnitType.Pixel) });
            }
            else
            {
                // With Center there is one column, and Grid places the button, whose column index
                // is 1, in that last and only column.
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            }

            if (ButtonAlignment != ButtonAlignmentEnum.Center)
            {
                text.SetValue(Grid.ColumnProperty, (this.ButtonAlignment == WBButtonColumn.ButtonAlignmentEnum.Left) ? 1 : 0);
                g.Children.Add(text);
            }
            return g;
        }

        /// <summary>
        /// Mirrors GenerateElement's layout but always adds the button, so a column with
        /// ButtonVisibility set to CellEditOnly shows the button only while a cell is being edited.
        /// No cell tooltip is set here.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            TextBlock text = new TextBlock();
            text.Style = this.TextBlockStyle;
            text.TextWrapping = TextWrapping;

            Grid g = new Grid();
            g.Style = this.ElementStyle;
            int buttonIndex = this.ButtonAlignment == WBButtonColumn.ButtonAlignmentEnum.Left ? 0 : 1;
            if (Binding != null)
            {
                text.SetBinding(TextBlock.TextProperty, this.Binding);
            }

            Button button = CreateButton(dataItem, true);

            if (this.ButtonAlignment == ButtonAlignmentEnum.Left)
            {
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, (buttonIndex == 1) ? GridUnitType.Star : GridUnitType.Auto) });
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(2, GridUnitType.Star) });
            }
            else if (ButtonAlignment == ButtonAlignmentEnum.Right)
            {
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(24, GridUnitType.Pixel) });
            }
            else
            {
                g.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            }

            button.SetValue(Grid.ColumnProperty, buttonIndex);
            g.Children.Add(button);

            if (ButtonAlignment != ButtonAlignmentEnum.Center)
            {
                text.SetValue(Grid.ColumnProperty, (this.ButtonAlignment == WBButtonColumn.ButtonAlignmentEnum.Left) ? 1 : 0);
                g.Children.Add(text);
            }

            // PrepareCellForEdit is overridden below to return the element unchanged, so this call
            // has no effect on the layout.
            PrepareCellForEdit(button, new RoutedEventArgs());
            return g;
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            return editingElement;
        }

        /// <summary>
        /// Builds a 20x20 button that fires on mouse press rather than release. Tag holds the
        /// column so click handlers can get back to it from the sender.
        /// </summary>
        private Button CreateButton(object dataItem, bool editElement)
        {
            Button button = new Button();

            button.Style = Application.Current.Resources["WBColumnTransparentButton"] as Style;

            button.Width = 20;
            button.Height = 20;
            button.Margin = new Thickness(0,2,0,0);
            button.BorderThickness = new Thickness(0);
            button.VerticalAlignment = VerticalAlignment.Top;
            button.Tag = this;
            button.Click += new RoutedEventHandler(button_Click);
            button.ClickMode = System.Windows.Controls.ClickMode.Press;

            // Without an image source the button gets no content and no tooltip.
            if (ImageSource != null || ImageLocationBinding != null)
            {
                Image img = new Image();

                img.Width = 16;
                img.Height = 16;
                img.HorizontalAlignment = HorizontalAlignment.Center;

                // A per-row image binding takes priority over the fixed ImageSource path, which is
                // read as a relative URI.
                if (ImageLocationBinding != null)
                {
                    img.SetBinding(Image.SourceProperty, ImageLocationBinding);
                }
                else
                {
                    Uri uri = new Uri(ImageSource, UriKind.Relative);
                    BitmapImage bitmapImage = new BitmapImage(uri);
                    img.Source = bitmapImage;
                }
                button.Content = img;

                TextBlock toolTipTb = new TextBlock();
                // If ItemToolTip is neither a string nor a Binding, the button still gets an empty
                // TextBlock as its tooltip.
                if (ItemToolTip is String)
                {
                    toolTipTb.Text = (String)ItemToolTip;
                }
                else if (ItemToolTip != null && ItemToolTip is Binding)
                {
                    toolTipTb.SetBinding(TextBlock.TextProperty, (Binding)ItemToolTip);
                }
                ToolTipService.SetToolTip(button, toolTipTb);
            }

            if (IsEnabledBinding != null)
            {
                button.SetBinding(Button.IsEnabledProperty, IsEnabledBinding);
            }
            else
            {
                // The current IsEnabled value is copied onto the button when it is created; the
                // button does not follow later changes to IsEnabled by itself.
                button.SetValue(Button.IsEnabledProperty, IsEnabled);
            }
            return button;
        }

        /// <summary>
        /// Works on the column passed in, not on this one. It searches that column for a Grid, then
        /// a Button inside it, and pushes the button's IsEnabled binding value back to its source.
        /// If any step finds nothing, it does nothing.
        /// </summary>
        public void UpdateButtonBinding(WBButtonColumn column)
        {
            Grid grid = column.FindVisualChildrenByType<Grid>();
            Button btn = grid != null ? grid.FindVisualChildrenByType<Button>() : null;
            BindingExpression expression = btn != null ? btn.GetBindingExpression(Button.IsEnabledProperty) : null;
            if (expression != null)
                expression.UpdateSource();
        }

        /// <summary>
        /// Forwards the click with the clicked button as sender; with no subscribers the click is
        /// ignored.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e)
        {
            if (ButtonClicked != null)
            {
                ButtonClicked(sender, e);
            }
        }

        protected override void RefreshCellContent(FrameworkElement element, string propertyName)
        {
            base.RefreshCellContent(element, propertyName);
        }

        #region ISearchableColumn Members

        /// <summary>
        /// Returns an empty string when there is no Binding or the value is null. A path naming a
        /// direct property, such as "Name", is read by reflection through GetProperty("Name"). Any
        /// other path, for example a nested "Owner.Name", finds no property and is evaluated
        /// through BindingEvaluator using the main page's language.
        /// </summary>
        public string GetSearchString(object o)
        {
            if (this.Binding == null)
            {
                return string.Empty;
            }

            PropertyInfo pInfo = o.GetType().GetProperty(this.Binding.Path.Path);
            if (pInfo != null)
            {
                object val = pInfo.GetValue(o, null);
                if (val != null)
                {
                    return val.ToString();
                }
            }
            else
            {
                var evaluator = new WBExportTools.BindingEvaluator(o, this.Binding, MainPage.Instance.Language);
                var propertyValue = evaluator.Target;
                if (propertyValue != null)
                {
                    return propertyValue.ToString();
                }
            }

            return string.Empty;
        }

        #endregion
        
        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        public bool Searchable { get; set; }
    }
}
