/*
 * A data-grid column whose cells show bound text beside a small image button. The button raises
 * ButtonClicked for the whole column and reports the button as the sender. GenerateElement and
 * GenerateEditingElement both lay out a Grid with one or two columns according to ButtonAlignment,
 * and both use CreateButton to build the button. In display mode the button appears only when
 * ButtonVisibility is Always; in edit mode it always appears. Per row, the button's enabled state,
 * visibility, image and tooltip come either from bindings set on the column or from fixed column
 * values. GetSearchString supplies a text form of the row's bound property for searching.
 */
namespace WorkBook.Client.Controls.WBDataGridColumns {
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Windows.Media;
    using WorkBook.UI.Controls.CustomControls;
    using System.Reflection;
    using System.Windows.Media.Imaging;
    using WorkBook.Client.Helper;
    using DataGridBoundColumn = System.Windows.Controls.BrowserRuntime.DataGridBoundColumn;

    /// <summary>
    /// A DataGridColumn that shows a clickable button beside its bound text. 
    /// </summary>
    public class WBButtonBindingColumn : DataGridBoundColumn, ISearchableColumn {
        public TextWrapping TextWrapping { get; set; }
        public SolidColorBrush Background { get; set; }
        
        /// <summary>
        /// When set, CreateButton binds every new button's IsEnabled to this binding against its
        /// row. When null, the button takes the column's fixed IsEnabled value instead.
        /// </summary>
        private Binding _isEnabledBinding;
        public Binding IsEnabledBinding {
            get { return _isEnabledBinding; }
            set { _isEnabledBinding = value; NotifyPropertyChanged("IsEnabledBinding"); }
        }

        /// <summary>
        /// When set, each button's Visibility follows this binding per row. When null, the button
        /// copies the column's own Visibility.
        /// </summary>
        private Binding _isVisibleBinding;
        public Binding IsVisibleBinding {
            get { return _isVisibleBinding; }
            set { _isVisibleBinding = value; NotifyPropertyChanged("IsVisibleBinding"); }
        }

        /// <summary>
        /// Defaults to true. A change raises notifications for IsEnabledBinding and IsReadOnly so
        /// that listeners can re-read both. Buttons that already exist keep the value they were
        /// created with.
        /// </summary>
        internal static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register("IsEnabled", typeof(bool), typeof(WBButtonBindingColumn), new PropertyMetadata(true, new PropertyChangedCallback(IsEnabledChanged)));
        public bool IsEnabled {
            get { return (bool)GetValue(IsEnabledProperty); }
            set { this.SetValue(IsEnabledProperty, value); }
        }
        static void IsEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) {
            WBButtonBindingColumn column = (WBButtonBindingColumn)d;
            column.NotifyPropertyChanged("IsEnabledBinding");
            column.NotifyPropertyChanged("IsReadOnly");
        }

        /// <summary>
        /// Only used when the button shows an image. It binds the text of the button's tooltip.
        /// </summary>
        private Binding _itemToolTip;
        public Binding ItemToolTip {
            get { return _itemToolTip; }
            set { _itemToolTip = value; NotifyPropertyChanged("ItemToolTip"); }
        }

        public string ColumnName { get; set; }

        public Style TextBlockStyle { get; set; }

        /// <summary>
        /// All styles are taken by key from the application's resources, so those keys must exist
        /// when a column is constructed.
        /// </summary>
        public WBButtonBindingColumn() {
            TextWrapping = TextWrapping.Wrap;
            Searchable = true;
            IsEnabled = true;
            Visibility = System.Windows.Visibility.Visible;

            //The column header top level style
            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;

            //The column cell style
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;

            TextBlockStyle = Application.Current.Resources["WBColumnTextBlock"] as Style;

            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
        }

        /// <summary>
        /// Left puts the button in grid column 0 and the text in column 1. Right puts the text in a
        /// star column and the button in a fixed 24-pixel column. Center uses a single column that
        /// holds only the button, with no text.
        /// </summary>
        public enum ButtonAlignmentEnum { Left, Right, Center };
        public ButtonAlignmentEnum ButtonAlignment { get; set; }

        /// <summary>
        /// Always shows the button in both display and edit cells. CellEditOnly shows it only in
        /// the editing element.
        /// </summary>
        public enum ButtonVisibilityEnum { Always, CellEditOnly };
        public ButtonVisibilityEnum ButtonVisibility { get; set; }

        /// <summary>
        /// Relative URI of a fixed image for the button. ImageLocationBinding takes precedence over
        /// it when both are set.
        /// </summary>
        public string ImageSource { get; set; }

        private Binding _imageLocationBinding;
        public Binding ImageLocationBinding {
            get { return _imageLocationBinding; }
            set { _imageLocationBinding = value; NotifyPropertyChanged("ImageLocationBinding"); }
        }

        public event EventHandler ButtonClicked;

        /// <summary>
        /// col starts at 0 for Left and 1 otherwise. With Center there is only one column
        /// definition, and a Grid places an out-of-range column index in its last column, so the
        /// button lands in the only column.
        /// </summary>
        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) {
            TextBlock tb = new TextBlock() {
                Style = TextBlockStyle,
                TextWrapping = TextWrapping
            };
            Grid container = new Grid() { Style = ElementStyle, };
            int col = this.ButtonAlignment == ButtonAlignmentEnum.Left ? 0 : 1;

            if(ButtonVisibility == ButtonVisibilityEnum.Always) {
                Button button = new Button();
                button = CreateButton(dataItem, false);
                if (this.ButtonAlignment == ButtonAlignmentEnum.Left) { col = 0; }
                Grid.SetColumn(button, col);
                container.Children.Add(button);
            }
            
                // Without a Binding the text block stays empty, but it is still added for Left and
                // Right alignment.
                if (Binding != null) {
                    tb.SetBinding(TextBlock.TextProperty, Binding);
                }

            if(ButtonAlignment == ButtonAlignmentEnum.Left) { 
                // Inside this branch col is always 0, so the first column is Auto-sized to the
                // button and the text gets the star column.
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(1, (col == 1) ? GridUnitType.Star : GridUnitType.Auto)});
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(2, GridUnitType.Star)});
                
            } else if(ButtonAlignment == ButtonAlignmentEnum.Right) { 
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(1, GridUnitType.Star)});
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(24, GridUnitType.Pixel)});
            } else {
                //center button alignment
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(1, GridUnitType.Star)});
            }

            if(ButtonAlignment != ButtonAlignmentEnum.Center) {
                // Puts the text in the column the button does not use: col 0 puts the text in
                // column 1, and col 1 puts it in column 0.
                Grid.SetColumn(tb, (col + 1) % 2);
                container.Children.Add(tb);
            }
            return container;
        }

        /// <summary>
        /// Mirrors GenerateElement but always adds the button whatever ButtonVisibility says, so
        /// CellEditOnly buttons appear only here.
        /// </summary>
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem) {
            TextBlock tb = new TextBlock() {
                Style = TextBlockStyle,
                TextWrapping = TextWrapping
            };
            Grid container = new Grid() { Style = ElementStyle, };
            int col = this.ButtonAlignment == ButtonAlignmentEnum.Left ? 0 : 1;

            if (Binding != null) {
                tb.SetBinding(TextBlock.TextProperty, Binding);
            }

            Button editButton = CreateButton(dataItem, true);

            if (ButtonAlignment == ButtonAlignmentEnum.Left) {
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(1, (col == 1) ? GridUnitType.Star : GridUnitType.Auto)});
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(2, GridUnitType.Star)});
                
            } else if(ButtonAlignment == ButtonAlignmentEnum.Right) { 
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(1, GridUnitType.Star)});
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(24, GridUnitType.Pixel)});
            } else {
                //center button alignment
                container.ColumnDefinitions.Add(new ColumnDefinition(){ Width = new GridLength(1, GridUnitType.Star)});
            }
            
            Grid.SetColumn(editButton, col);
            container.Children.Add(editButton);

            if(ButtonAlignment != ButtonAlignmentEnum.Center) {
                Grid.SetColumn(tb, (col + 1) % 2);
                container.Children.Add(tb);
            }
            
            // The override below returns the element unchanged, so this call does nothing to the
            // layout.
            PrepareCellForEdit(editButton, new RoutedEventArgs());
            return container;
        }

        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs) {
            return editingElement;
        }
        
        /// <summary>
        /// Builds a 20×20 transparent button wired to button_Click. ClickMode.Press raises Click on
        /// the press rather than on release.
        /// </summary>
        private Button CreateButton(object dataItem, bool editElement) {
            Button button = new Button();
            button.Style = Application.Current.Resources["WBColumnTransparentButton"] as Style;
            button.Width = 20;
            button.Height = 20;
            button.Margin = new Thickness(0, 2, 0, 0);
            button.BorderThickness = new Thickness(0);
            button.VerticalAlignment = VerticalAlignment.Top;
            button.Click += new RoutedEventHandler(this.button_Click);
            button.ClickMode = ClickMode.Press;

            // An image and its tooltip are added only when an image source or image binding
            // exists. Without either, the button has no content and no tooltip.
            if (ImageSource != null || ImageLocationBinding != null) {
                Image img = new Image();
                img.Width = 16;
                img.Height = 16;
                img.HorizontalAlignment = HorizontalAlignment.Center;
                if (ImageLocationBinding != null) {
                    img.SetBinding(Image.SourceProperty, ImageLocationBinding);
                }
                else {
                    Uri uri = new Uri(ImageSource, UriKind.Relative);
                    BitmapImage source = new BitmapImage(uri);
                    img.Source = source;
                }
                
                button.Content = img;

                TextBlock tbToolTip = new TextBlock();

                // Without ItemToolTip, the tooltip is an empty TextBlock.
                if (ItemToolTip != null && ItemToolTip != null) {
                    tbToolTip.SetBinding(TextBlock.TextProperty, ItemToolTip);
                }
                
                ToolTipService.SetToolTip(button, tbToolTip);
            }

            if (IsEnabledBinding != null) {
                button.SetBinding(Button.IsEnabledProperty, IsEnabledBinding);
            }
            else {
                // Without a binding, every button gets the column's IsEnabled as it stands at
                // creation time.
                button.SetValue(Button.IsEnabledProperty, IsEnabled);
            }

            if (IsVisibleBinding != null) {
                button.SetBinding(Button.VisibilityProperty, IsVisibleBinding);
            }
            else {
                button.SetValue(Button.VisibilityProperty, this.Visibility);
            }

            return button;
        }
        /// <summary>
        /// Searches the given column's visual tree for a Grid and then for a Button inside it. It
        /// pushes that button's IsEnabled binding value back to its source. If no grid, button or
        /// binding is found, it does nothing.
        /// </summary>
        public void UpdateButtonBinding(WBButtonBindingColumn column) {
            Grid grid = column.FindVisualChildrenByType<Grid>();
            
            Button btn = grid != null ? grid.FindVisualChildrenByType<Button>() : null;
            if (btn != null) {
                BindingExpression expression = btn.GetBindingExpression(Control.IsEnabledProperty);
                if (expression != null) {
                    expression.UpdateSource();
                }
            }
        }

        /// <summary>
        /// One handler serves every button the column creates. Subscribers tell the rows apart
        /// through the sender button, for example by its DataContext. With no subscribers, a click
        /// is ignored.
        /// </summary>
        private void button_Click(object sender, RoutedEventArgs e) {
            if (ButtonClicked != null) {
                ButtonClicked(sender, e);
            }
        }
        
        protected override void RefreshCellContent(FrameworkElement element, string propertyName){
            base.RefreshCellContent(element, propertyName);          
        }

        /// <summary>
        /// Resolves Binding.Path.Path as a single property name on the row by reflection. A path of
        /// "Name" with Name set to "Smith" gives "Smith". A dotted path such as "A.B" finds no
        /// property and gives an empty string, as does a null Binding or a null value.
        /// </summary>
        public string GetSearchString(object o) {
            if (Binding == null) {
                return string.Empty;
            }
            PropertyInfo property = o.GetType().GetProperty(Binding.Path.Path);
            if (property != null) {
                object obj = property.GetValue(o, null);
                if (obj != null) {
                    return obj.ToString();
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Set to true in the constructor.
        /// </summary>
        public bool Searchable { get; set; }
    }
}
