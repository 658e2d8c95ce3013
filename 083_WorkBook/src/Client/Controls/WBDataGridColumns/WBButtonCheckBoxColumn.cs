using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows.Controls.Primitives;
// using System.Windows.Controls.Data; (namespace held by no part)


namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Custom DataGridColumn with a column drawn with a checkbox value and optional button image next to it
    /// </summary>
    public class WBButtonCheckBoxColumn : DataGridBoundColumn
    {
        #region Settings
        /// <summary>
        /// Applied to the text block beside the picture. The constructor defaults it to Wrap.
        /// </summary>
        public TextWrapping TextWrapping { get; set; }
        /// <summary>
        /// The row's value that the check mark shows and a click toggles (WBDataGrid.HandleCheckBox). Where none is set, the
        /// column's Binding, which the views set.
        /// </summary>
        public Binding ValueBinding { get { return _valueBinding ?? Binding; } set { _valueBinding = value; } }
        private Binding _valueBinding;
        public Binding ButtonVisibility { get; set; }

        /// <summary>
        /// Where set, the button picture shows only on rows whose bound value is true (through BoolToVisibilityConverter).
        /// </summary>
        public Binding ShowButton { get; set; }

        /// <summary>
        /// Tooltip of the column's cells: a non-empty string is shown as it is, a Binding is resolved against the row.
        /// A dependency property, as the views bind it ({Binding ...} sets only a dependency property); the getter hands
        /// back the Binding so set, for the rows.
        /// </summary>
        public static readonly DependencyProperty TooltipDescrProperty =
            DependencyProperty.Register("TooltipDescr", typeof(object), typeof(WBButtonCheckBoxColumn), null);

        public object TooltipDescr
        {
            get { return (object)BindingOperations.GetBinding(this, TooltipDescrProperty) ?? GetValue(TooltipDescrProperty); }
            set { SetValue(TooltipDescrProperty, value); }
        }

        /// <summary>
        /// Raised, with the cell's element as sender, when the user right-clicks a cell of the column.
        /// </summary>
        public event RoutedEventHandler ContextMenuClick;
        private Binding _isEnabledBinding;
        public enum ButtonAlignmentEnum { Left = 0, Right = 1, Center = 2 }

        /// <summary>
        /// Setting a binding points it at this column's IsEnabledProperty, so the column takes its
        /// value. Validation is switched off on it first, so a failing source shows no error state.
        /// Setting it to null keeps the last binding on the property.
        /// </summary>
        public Binding IsEnabledBinding
        {
            get
            {
                return _isEnabledBinding;
            }
            set
            {
                if (_isEnabledBinding != value)
                {
                    _isEnabledBinding = value;
                    if (_isEnabledBinding != null)
                    {
                        _isEnabledBinding.ValidatesOnExceptions = false;
                        _isEnabledBinding.NotifyOnValidationError = false;
                        BindingOperations.SetBinding(this, IsEnabledProperty, _isEnabledBinding);
                    }
                }
            }
        }


        /// <summary>
        /// Is Enabled
        /// </summary>
        internal static readonly DependencyProperty IsEnabledProperty = DependencyProperty.Register(
          "IsEnabledValue", typeof(object), typeof(WBButtonCheckBoxColumn),
          new PropertyMetadata(null, OnIsEnabledPropertyChanged));

        /// <summary>
        /// Read by CreatDisableImage only when no IsEnabledBinding is set. A bool false here
        /// collapses the overlay.
        /// </summary>
        public object IsEnabled
        {
            get { return GetValue(IsEnabledProperty); }
            set { SetValue(IsEnabledProperty, value); }
        }

        private static void OnIsEnabledPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
        }

        /// <summary>
        /// Tooltip of the button image
        /// </summary>
        public static readonly DependencyProperty ImageToolTipProperty = DependencyProperty.Register(
          "ItemToolTip", typeof(object), typeof(WBButtonCheckBoxColumn), null);

        /// <summary>
        /// May be a non-empty string, used as fixed text, or a Binding, which is resolved against
        /// the row. Any other value gives an empty tooltip.
        /// </summary>
        public object ItemToolTip
        {
            get { return GetValue(ImageToolTipProperty); }
            set { SetValue(ImageToolTipProperty, value); }
        }

        /// <summary>
        /// Column Name
        /// </summary>
        public string ColumnName
        {
            get;
            set;
        }

        public Style TextBlockStyle { get; set; }

        #endregion //Settings

        /// <summary>
        /// Create new WB button column
        /// </summary>
        public WBButtonCheckBoxColumn()
            : base()
        {
            // Defaults set here can be overridden by XAML property setters, which run after the
            // constructor.
            TextWrapping = TextWrapping.Wrap;
            ButtonAlignment = ButtonAlignmentEnum.Center;

            Searchable = true;
            IsReadOnly = false;

            // Styles are looked up in the application resources. A missing key gives a null style,
            // not an exception.
            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            TextBlockStyle = Application.Current.Resources["WBColumnTextBlock"] as Style;
            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
        }

        /// <summary>
        /// This is controls whether the button image, checkbox or text
        /// are on the left or right side in the column.
        /// </summary>
        public ButtonAlignmentEnum ButtonAlignment { get; set; }

        /// <summary>
        /// Custom Checked EventHandler
        /// This is raised EVERY time the user clicks the button,
        /// even if the checked state does not change.
        /// </summary>
        public event EventHandler Checked;

        /// <summary>
        /// </summary>
        /// <param name="cell">A default object</param>
        /// <param name="dataItem">A data item object</param>
        /// <returns></returns>
        protected override System.Windows.FrameworkElement GenerateElement(
          System.Windows.Controls.DataGridCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock()
            {
                Style = this.TextBlockStyle,
                TextWrapping = TextWrapping
            };
            Grid grid = new Grid()
            {
                Style = this.ElementStyle
            };
            // The picture goes in column 0 for Left and in column 1 otherwise.
            int cell1 = ButtonAlignment == ButtonAlignmentEnum.Left ? 0 : 1;

            Image button = new Image();
            button = CreateButton(dataItem);

            if (ButtonAlignment == ButtonAlignmentEnum.Left)
            {
                cell1 = 0;
            }
            
            // The overlay is added after the picture in the same grid column, so it is drawn on
            // top of it.
            Grid.SetColumn(button, cell1);
            grid.Children.Add(button);
            // The overlay is created when the column is read-only or has an IsEnabledBinding. Its
            // own visibility rules then decide whether it shows.
            if (IsReadOnly || this.IsEnabledBinding != null)
            {
                Image disableImg = CreatDisableImage();
                Grid.SetColumn(disableImg, cell1);
                grid.Children.Add(disableImg);
            }
            if (Binding != null) textBlock.SetBinding(TextBlock.TextProperty, this.Binding);
            if (ButtonAlignment == ButtonAlignmentEnum.Left)
            {
                // cell1 is always 0 here, so the first column is Auto-sized.
                grid.ColumnDefinitions.Add(new ColumnDefinition()
                {
                    Width = new GridLength(1, (cell1 == 1) ? GridUnitType.Star : GridUnitType.Auto)
                });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            }
            else if (ButtonAlignment == ButtonAlignmentEnum.Right)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            }
            else
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            }

            //Allow text to appear on both sides of checkbox and button.
            if (ButtonAlignment != ButtonAlignmentEnum.Center)
            {
                // The text takes the other column. With Left, cell1 = 0 puts the text in column 1;
                // with Right, cell1 = 1 puts it in column 0.
                Grid.SetColumn(textBlock, (cell1 + 1) % 2);
                grid.Children.Add(textBlock);
            }
            ApplyCellSettings(grid, dataItem);
            return grid;
        }

        /// <summary>
        /// </summary>
        /// <param name="cell">A default object</param>
        /// <param name="dataItem">A dataItem object</param>
        /// <returns></returns>
        protected override FrameworkElement GenerateEditingElement(
          DataGridCell cell, object dataItem)
        {
            TextBlock textBlock = new TextBlock()
            {
                Style = this.TextBlockStyle,
                TextWrapping = TextWrapping
            };
            Grid grid = new Grid()
            {
                Style = this.ElementStyle
            };
            int cell1 = ButtonAlignment == ButtonAlignmentEnum.Left ? 0 : 1;
            if (Binding != null)
                textBlock.SetBinding(TextBlock.TextProperty, Binding);

            // The editing element is built the same way as the display element. Here the overlay
            // is added only when IsEnabledBinding is set, and the right-hand column is a fixed 24
            // pixels.
            Image button = CreateButton(dataItem, true);
            Image disable = CreatDisableImage();

            if (ButtonAlignment == ButtonAlignmentEnum.Left)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition()
                {
                    Width = new GridLength(1, (cell1 == 1) ?
                      GridUnitType.Star : GridUnitType.Auto)
                });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = GridLength.Auto });
            }
            else if (ButtonAlignment == ButtonAlignmentEnum.Right)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(24, GridUnitType.Pixel) });
            }
            else
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = new GridLength(1, GridUnitType.Star) });
            }

            Grid.SetColumn(button, cell1);
            grid.Children.Add(button);
            //If the column is not editable, we want to disabled the checkbox in the editing element.
            if (IsEnabledBinding != null)
            {
                Grid.SetColumn(disable, cell1);
                grid.Children.Add(disable);
            }

            //Allow text to appear on both sides of checkbox and button.
            if (ButtonAlignment != ButtonAlignmentEnum.Center)
            {
                Grid.SetColumn(textBlock, (cell1 + 1) % 2);
                grid.Children.Add(textBlock);
            }
            PrepareCellForEdit(button, new RoutedEventArgs());
            ApplyCellSettings(grid, dataItem);
            return grid;
        }

        /// <summary>
        /// Gives a cell's element the TooltipDescr tooltip and raises ContextMenuClick on its right click.
        /// </summary>
        private void ApplyCellSettings(FrameworkElement element, object dataItem)
        {
            if (TooltipDescr is string && !String.IsNullOrEmpty(TooltipDescr as string))
            {
                ToolTipService.SetToolTip(element, TooltipDescr);
            }
            else if (TooltipDescr is Binding)
            {
                TextBlock tooltip = new TextBlock() { DataContext = dataItem };
                tooltip.SetBinding(TextBlock.TextProperty, TooltipDescr as Binding);
                ToolTipService.SetToolTip(element, tooltip);
            }
            element.MouseRightButtonUp += (s, e) =>
            {
                if (this.ContextMenuClick != null)
                    this.ContextMenuClick(s, e);
            };
        }

        /// <summary>
        /// Returning the element unchanged leaves no edit state to commit or cancel.
        /// </summary>
        protected override object PrepareCellForEdit(FrameworkElement editingElement,
          RoutedEventArgs editingEventArgs)
        {
            //Do nothing when we go into edit mode.
            return editingElement;
        }

        /// <summary>
        /// A 12x12 picture laid over the check box. Its visibility follows the enabled value when
        /// IsEnabledBinding is set. Otherwise it is fixed once, when the cell is created.
        /// </summary>
        private Image CreatDisableImage()
        {
            Image disableImg = new Image()
            {
                Width = 12,
                Height = 12
            };

            string uri = "WorkBook.SharedResources;component/Resources/checkboxDisableBackground.png";
            BitmapImage bi = new BitmapImage();
            bi.SetSource(Application.GetResourceStream(new Uri(uri, UriKind.Relative)).Stream);
            disableImg.Source = bi;

            if (IsEnabledBinding != null)
            {
                // The enabled value is routed through Tag so a second binding can turn it into
                // Visibility. A null or true value collapses the overlay; false shows it.
                disableImg.SetBinding(Image.TagProperty, this.IsEnabledBinding);
                var converter = new DisableImageConverter();

                var b = new Binding("Tag")
                {
                    Converter = converter,
                    Source = disableImg,
                    Mode = this.IsEnabledBinding.Mode
                };
                disableImg.SetBinding(Image.VisibilityProperty, b);
            }
            else
            {
                Visibility visibility = Visibility.Visible; 

                // Without a binding, the overlay shows only on a read-only column whose IsEnabled
                // is not a bool false.
                if ((IsEnabled is bool && (bool)IsEnabled == false) || !IsReadOnly)
                {
                    visibility = Visibility.Collapsed; 
                }
                disableImg.SetValue(Image.VisibilityProperty, visibility);
            }

            return disableImg; 
        }

        private Image CreateButton(object dataItem, bool editElement = false)
        {
            Image button = new Image();
            button.Width = 16;
            button.Height = 16;
            button.Tag = true;
            // Without a ValueBinding (or Binding), the picture has no Source.
            if (this.ValueBinding != null)
            {
                if (this.ValueBinding.Converter != null)
                {
                    button.SetBinding(Image.SourceProperty, this.ValueBinding);
                }
                else
                {
                    // This writes the converter onto the shared ValueBinding itself. Every later
                    // cell therefore takes the branch above.
                    this.ValueBinding.Converter = new ButtonCheckBoxConverter();
                    button.SetBinding(Image.SourceProperty, this.ValueBinding);
                }
            }

                // Created for every cell, but attached only when ItemToolTip is set.
                TextBlock tooltip = new TextBlock();
                // Create a tooltip for the button
                if (this.ItemToolTip != null)
                {
                    // The tooltip for the button can be an actual string
                    if (this.ItemToolTip is string &&
                        !String.IsNullOrEmpty(this.ItemToolTip as string))
                        tooltip.Text = this.ItemToolTip as String;
                    // The tooltip for the button could also be a binding expression for the data item property 
                    else if (this.ItemToolTip != null &&
                        this.ItemToolTip is Binding)
                        tooltip.SetBinding(TextBlock.TextProperty, this.ItemToolTip as Binding);
                    ToolTipService.SetToolTip(button,
                        tooltip);
                }
            if (ButtonVisibility != null)
            {
                button.SetBinding(Image.VisibilityProperty, this.ButtonVisibility);
            }
            else if (ShowButton != null)
            {
                // The converter is set once, before the binding is first used.
                if (ShowButton.Converter == null)
                    ShowButton.Converter = new BoolToVisibilityConverter();
                button.SetBinding(Image.VisibilityProperty, this.ShowButton);
            }
            return button;
        }

        /// <summary>
        /// Clicks are ignored while a pending click is still waiting on the shared timer, and when
        /// nobody listens to Checked. Checked is raised on the first tick at which the page is not
        /// busy. The handler then stops the timer and unhooks itself, so each click raises Checked
        /// at most once.
        /// </summary>
        public void button_Click(object sender, EventArgs e)
        {
            if (MainPage.Instance.buttonClickTimer.IsEnabled || (this.Checked == null))
            {
                return;
            }
                EventHandler clickEvent = null;
                
                clickEvent = delegate(object s2, EventArgs e2)
                {   
                    if (!MainPage.Instance.IsBusy)
                    {
                        // The sender and args of the original click are passed on. The event is
                        // queued through the dispatcher rather than raised inside the tick.
                        Dispatcher.BeginInvoke(() => this.Checked(sender, e));
                        MainPage.Instance.buttonClickTimer.Stop();
                        MainPage.Instance.buttonClickTimer.Tick -= clickEvent;
                    }
                };
                MainPage.Instance.buttonClickTimer.Tick += clickEvent;
                
                MainPage.Instance.buttonClickTimer.Start();
        }

        protected override void RefreshCellContent(FrameworkElement element, string propertyName)
        {
            base.RefreshCellContent(element, propertyName);
        }

        public string GetSearchString(object o)
        {
            // Uses reflection on Binding.Path.Path as a single property name. A dotted path finds
            // no property and returns an empty string. A null Binding throws.
            var property = o.GetType().GetProperty(this.Binding.Path.Path);

            if (property != null)
            {
                object propvalue = property.GetValue(o, null);

                if (propvalue != null)
                {
                    return propvalue.ToString();
                }
            }

            return string.Empty;
        }

        public bool Searchable { get; set; }
    }


    /// <summary>
    /// This is a custom converter used to convert between 
    /// a boolean value and a Visibility Enum.
    /// 
    /// Usage is like:
    /// 
    ///           Binding="{Binding Path=IsTeamOwner, 
    ///                               Converter={StaticResource BoolToVisibilityConverter}}"
    /// </summary>
    public class BoolToVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Called when binding for the value.
        /// </summary>
        /// <param name="value">Boolean value to convert.</param>
        /// <param name="targetType">Type of the value we're converting to.</param>
        /// <param name="parameter">value param.  Not used.</param>
        /// <param name="culture">Culture.  Not used.</param>
        /// <returns>Visibility enum</returns>
        public object Convert(object value,
                              Type targetType,
                              object parameter,
                              System.Globalization.CultureInfo culture)
        {
            // A null value gives Visible. A non-bool value throws on the cast.
            if (value != null

                && ((bool)value) == false)
                return Visibility.Collapsed;
            else
                return Visibility.Visible;
        }

        /// <summary>
        /// We don't need a convert back because we never go back and update the value in the VM.
        /// </summary>
        /// <param name="value">Boolean value to convert.</param>
        /// <param name="targetType">Type of the value we're converting to.</param>
        /// <param name="parameter">value param.  Not used.</param>
        /// <param name="culture">Culture.  Not used.</param>
        /// <returns>None</returns>
        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Custom Converter
    /// Used to link the disable image visibility with the is enabled property
    /// I couldn't use Path=!IsEnabled as my binding statement,, because I am
    /// binding to an object and a property on that class which I don't
    /// expose.
    /// 
    /// Usage is: 
    /// 
    ///     <c:WBButtonCheckBoxColumn Header="Comments" Binding="{Binding Comments}" 
    ///                    ColumnName="chkEmail" IsEnabledBinding="{Binding IsEnabled, Mode=OneWay}" />
    /// </summary>
    public class DisableImageConverter : IValueConverter
    {
        public object Convert(
          object value,
          Type targetType,
          object parameter,
          System.Globalization.CultureInfo culture)
        {
            // A null or true value collapses the overlay; only false shows it. A non-bool value
            // throws.
            if (value == null || (bool)value)
            {
                return Visibility.Collapsed;
            }
            else
            {
                return Visibility.Visible;
            }
        }

        public object ConvertBack(
          object value,
          Type targetType,
          object parameter,
          System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }

    /// <summary>
    /// Converts a True/False to a BitmapImage
    /// </summary>
    public class ButtonCheckBoxConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A value that is not a bool, including null, shows the checked picture.
            string uri = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
                if(value is bool)
                {
                    if ((bool)value)
                    {
                        uri = "WorkBook.SharedResources;component/Resources/checkbox_checked_16.png";
                    }
                    else
                    {
                        uri = "WorkBook.SharedResources;component/Resources/checkbox_unchecked_16.png";
                    }
                }
            BitmapImage bi = new BitmapImage();
            // A new bitmap is loaded from the resource stream on every conversion.
            bi.SetSource(Application.GetResourceStream(new Uri(uri, UriKind.Relative)).Stream);

            return bi;
        }

        public object ConvertBack(object value,
                                  Type targetType,
                                  object parameter,
                                  System.Globalization.CultureInfo culture)
        {
            return value;
        }
    }
}
