using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using WorkBook.Client.Controls.LinqToVisualTree;
using WorkBook.Client.Converter;

namespace WorkBook.Client.Controls.TranslationLayer
{
    /// <summary>
    /// Translation control can be used to enable translation mode for text controls.
    /// </summary>
    public class TranslationControl : Grid, INotifyPropertyChanged
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of TranslationControl class.
        /// </summary>
        public TranslationControl()
        {
            // Elements already bound to a translation, so that Translate, which runs on every
            // layout pass, binds each element only once.
            this.TranslatableElements = new List<DependencyObject>();
            this.translationLayer = new Canvas();
            this.overLayCanvas = new Canvas();
            // The overlay is a faint gray sheet over the whole control, so marked elements stand
            // out under their own borders.
            this.overLayCanvas.Background = new SolidColorBrush(Colors.LightGray);
            this.overLayCanvas.Opacity = 0.2;
            this.showTranslationModeCheckBox = new CheckBox();
            // Press mode toggles the check box on mouse down rather than on release.
            this.showTranslationModeCheckBox.ClickMode = ClickMode.Press;
            this.showTranslationModeCheckBox.Content = "Show translation mode";
            this.showTranslationModeCheckBox.Unchecked += new RoutedEventHandler(this.OnShowTranslationModeCheckBox_Unchecked);
            // Two-way binding to IsTranslating keeps the check box and the property in step
            // whichever side changes.
            var bind = new System.Windows.Data.Binding("IsTranslating");
            bind.Mode = System.Windows.Data.BindingMode.TwoWay;
            this.showTranslationModeCheckBox.Foreground = new SolidColorBrush(Colors.White);
            this.showTranslationModeCheckBox.DataContext = this;
            this.showTranslationModeCheckBox.SetBinding(CheckBox.IsCheckedProperty, bind);
            // LayoutUpdated fires often; Translate relies on TranslatableElements to skip elements
            // it has already handled.
            this.LayoutUpdated += new EventHandler(this.TranslationControl_LayoutUpdated);
        }
        #endregion

        #region Fields

        /// <summary>
        /// Is enable or disable translation mode
        /// </summary>
        private bool isTranslating;

        /// <summary>
        /// A layer to display translation contents
        /// </summary>
        private Canvas translationLayer;

        /// <summary>
        /// A layer to cover the target canvas
        /// </summary>
        private Canvas overLayCanvas;

        /// <summary>
        /// A check box to control whether translation mode enabled or disabled
        /// </summary>
        private CheckBox showTranslationModeCheckBox;

        /// <summary>
        /// Store translation control elements collection
        /// </summary>
        private List<DependencyObject> TranslatableElements;

        #endregion
        #region Public properties

        /// <summary>
        /// Gets or sets a value indicating whether the translation mode is enabled or disabled
        /// </summary>
        public bool IsTranslating
        {
            get
            {
                return this.isTranslating;
            }

            set
            {
                // The event is raised only on a real change, which stops the two-way check box
                // binding from echoing back and forth.
                if (this.isTranslating != value)
                {
                    this.isTranslating = value;
                    this.NotifyPropertyChanged("IsTranslating");
                }
            }
        }

        /// <summary>
        /// Gets or sets translation provider
        /// </summary>
        public TranslationProvider Provider { get; set; }
        #endregion

        /// <summary>
        /// Event handler for property changed handler
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #region Public methods
        /// <summary>
        /// the translation key
        /// </summary>
        public static readonly DependencyProperty TranslationKeyProperty = DependencyProperty.RegisterAttached(
             "TranslationKey",
             typeof(string),
             typeof(TranslationControl),
             new PropertyMetadata(string.Empty));

        /// <summary>
        /// the translation path
        /// </summary>
        public static readonly DependencyProperty TranslationPathProperty = DependencyProperty.RegisterAttached(
             "TranslationPath",
             typeof(string),
             typeof(TranslationControl),
             new PropertyMetadata(string.Empty));

        /// <summary>
        /// get translation key for corresponding element
        /// </summary>
        /// <param name="element">element to get translation key</param>
        /// <returns>translation key</returns>
        public static string GetTranslationKey(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (string)element.GetValue(TranslationKeyProperty);
        }

        /// <summary>
        /// set translation key for corresponding element
        /// </summary>
        /// <param name="element">element to get translation key</param>
        /// <param name="value">translation key to set</param>
        public static void SetTranslationKey(DependencyObject element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(TranslationKeyProperty, value);
        }

        /// <summary>
        /// get translation path for corresponding element
        /// </summary>
        /// <param name="element">element to get translation path</param>
        /// <returns>translation path</returns>
        public static string GetTranslationPath(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (string)element.GetValue(TranslationPathProperty);
        }

        /// <summary>
        /// set translation path for corresponding element
        /// </summary>
        /// <param name="element">element to get translation path</param>
        /// <param name="value">translation path to set</param>
        public static void SetTranslationPath(DependencyObject element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(TranslationPathProperty, value);
        }

        /// <summary>
        /// Show translatable elements or dismiss it.
        /// </summary>
        /// <param name="sender">sender of this event handler</param>
        public void ShowTranslatableElements(object sender)
        {
            // The mode is flipped first, so the branch below runs for the new state: on means
            // build the overlay, off means tear it down.
            this.IsTranslating = !this.IsTranslating;

            if (this.IsTranslating)
            {
                // The layer is sized from the current RenderSize, so it does not follow later
                // resizes while the mode stays on.
                this.Children.Add((UIElement)this.translationLayer);
                this.translationLayer.Width = this.RenderSize.Width;
                this.translationLayer.Height = this.RenderSize.Height;
                this.overLayCanvas.Width = this.RenderSize.Width;
                this.overLayCanvas.Height = this.RenderSize.Height;
                this.translationLayer.Children.Add(this.overLayCanvas);

                var elements = this.Descendants();

                foreach (DependencyObject item in elements)
                {
                    FrameworkElement element = item as FrameworkElement;
                    // Any descendant that is not a FrameworkElement reaches GetTranslationKey as
                    // null and makes it throw ArgumentNullException.
                    string translationKey = GetTranslationKey(element);

                    if (!string.IsNullOrEmpty(translationKey))
                    {
                        // Setup border
                        var translation = this.Provider.GetTranslation(translationKey);

                        var border = new Border();
                        border.Opacity = 0.5;
                        border.BorderBrush = new SolidColorBrush(Colors.Gray);
                        border.BorderThickness = new Thickness(1);
                        var bind = new System.Windows.Data.Binding("Status");
                        bind.Converter = new BackGroundConverter();
                        // BackGroundConverter colors each border from the translation's Status
                        // value.
                        bind.ConverterParameter = "TranslationStatus";
                        border.DataContext = translation;
                        border.SetBinding(Border.BackgroundProperty, bind);
                        border.MouseLeftButtonUp += new MouseButtonEventHandler(this.OnTranslateBorderMouseLeftButtonUp);
                        // The border is named after its key; ReArrangeTranslationBorder and the
                        // click handler find the element and its translation through this name.
                        border.Name = translationKey;
                        this.translationLayer.Children.Add(border);

                        // Adjust border position
                        this.SetControlPosition(element, border);
                    }
                }

                // The check box is added last so it sits above the borders and can switch the mode
                // off.
                this.translationLayer.Children.Add(this.showTranslationModeCheckBox);
                // With a null sender this call fails.
                this.SetControlPosition(sender as FrameworkElement, this.showTranslationModeCheckBox);
            }
            else
            {
                // Clearing the layer also drops the old borders, so every time the mode is
                // switched on they are built afresh.
                this.translationLayer.Children.Clear();
                this.Children.Remove(this.translationLayer);
            }
        }

        #endregion

        /// <summary>
        /// Set two target controls positions are coincident
        /// </summary>
        /// <param name="currentControl">current control on page</param>
        /// <param name="targetControl">target control to display on the translation layer</param>
        private void SetControlPosition(FrameworkElement currentControl, FrameworkElement targetControl)
        {
            // Positions are measured against the application root visual; the layer lines up with
            // its element only while this control also starts at the root origin.
            GeneralTransform gt = currentControl.TransformToVisual(Application.Current.RootVisual);
            Point p = gt.Transform(new Point(0, 0));
            Canvas.SetLeft(targetControl, p.X);
            Canvas.SetTop(targetControl, p.Y);
            targetControl.Width = currentControl.RenderSize.Width;
            targetControl.Height = currentControl.RenderSize.Height;
        }

        /// <summary>
        ///  Adjust the transpanrent border after user modified the orignal textblock.
        /// </summary>
        private void ReArrangeTranslationBorder()
        {
            foreach (DependencyObject item in this.TranslatableElements)
            {
                FrameworkElement element = item as FrameworkElement;
                string key = GetTranslationKey(element);

                if (!string.IsNullOrEmpty(key))
                {
                    // SingleOrDefault throws if two borders share a key, and returns null when the
                    // mode is off, because the layer is then empty.
                    var border = this.translationLayer.Children.Where(b => (b is Border) && ((Border)b).Name == key).SingleOrDefault() as Border;
                    SetControlPosition(element, border);
                }
            }
        }

        /// <summary>
        /// Translate controls.
        /// </summary>
        private void Translate()
        {
            // Only elements not yet bound are visited, so repeated layout passes cost a tree walk
            // but no rebinding.
            IEnumerable<DependencyObject> elements = this.Descendants().Where(c => !this.TranslatableElements.Contains(c));

            foreach (DependencyObject item in elements)
            {
                string translationKey = GetTranslationKey(item as FrameworkElement);

                if (!string.IsNullOrEmpty(translationKey))
                {
                    string path = GetPath(item);

                    try
                    {
                        // The path names a CLR property, for example Text; a matching static field
                        // TextProperty must also exist for the binding.
                        var propertyInfo = item.GetType().GetProperties().Where(
                            p => p.Name == path).SingleOrDefault();

                        if (propertyInfo != null)
                        {
                            // The current displayed value goes to the provider; if that property
                            // is null, ToString throws and the catch below skips the element.
                            var translation = this.Provider.GetTranslation(translationKey, path, propertyInfo.GetValue(item, null).ToString());
                            var field = item.GetType().GetField(string.Format("{0}Property", path));

                            if (field != null && translation != null)
                            {
                                var dependencyProperty = (DependencyProperty)field.GetValue(null);
                                // The element's DataContext is replaced by the translation object,
                                // so any other bindings on it now resolve against that object.
                                var bind = new System.Windows.Data.Binding("TranslatedText") { Mode = System.Windows.Data.BindingMode.TwoWay };
                                (item as FrameworkElement).DataContext = translation;
                                (item as FrameworkElement).SetBinding(dependencyProperty, bind);
                                // An edit to the translated text can change the element's size,
                                // which moves the overlay borders to match.
                                translation.PropertyChanged += new PropertyChangedEventHandler(this.TranslationText_PropertyChanged);
                                this.TranslatableElements.Add(item);

                                // translate tooltip
                                object toolTip = ToolTipService.GetToolTip(item);
                                // Only plain string tooltips are translated; any other tooltip
                                // content is left unchanged.
                                if (toolTip is string && !string.IsNullOrEmpty(toolTip.ToString()))
                                {
                                    var tipTranslation = this.Provider.GetTranslation(translationKey, "ToolTip", toolTip.ToString());
                                    ToolTipService.SetToolTip(item, tipTranslation.TranslatedText);
                                }
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Get translation path
        /// </summary>
        /// <param name="element">element to get translation path</param>
        /// <returns>translation path</returns>
        private static string GetPath(DependencyObject element)
        {
            string value = GetTranslationPath(element as FrameworkElement);

            // An explicit TranslationPath always wins; a path is inferred from the control type
            // only when none was set.
            if (string.IsNullOrEmpty(value))
            {
                if (element is TextBlock)
                {
                    value = "Text";
                }
                else if (element is TabItem)
                {
                    value = "Header";
                }
                else if (element is Button || element is Label || element is CheckBox || element is RadioButton)
                {
                    value = "Content";
                }
                else
                {
                    // Unsupported control types throw here; inside Translate this exception is
                    // swallowed by the catch.
                    throw new NotImplementedException(string.Format(CultureInfo.CurrentCulture, "Unable to get translation path control type: {0}, with key: {1} ", element.GetType(), GetTranslationKey(element)));
                }
            }

            return value;
        }

        #region Event handlers

        /// <summary>
        /// Event handler for unchecked event
        /// </summary>
        /// <param name="sender">the sender of this event</param>
        /// <param name="e">arguments for this event</param>
        private void OnShowTranslationModeCheckBox_Unchecked(object sender, RoutedEventArgs e)
        {
            // Unchecking has already set IsTranslating to false through the binding, so the
            // overlay is removed here directly.
            this.translationLayer.Children.Clear();
            this.Children.Remove(this.translationLayer);
        }

        /// <summary>
        ///  Re-arrange translation border for the changed translation text
        /// </summary>
        /// <param name="sender">the sender of this event</param>
        /// <param name="e">arguments for this event</param>
        private void TranslationText_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Changes to any other property of the translation do not affect layout and are
            // ignored.
            if (e.PropertyName == "TranslatedText")
            {
                this.ReArrangeTranslationBorder();
            }
        }

        /// <summary>
        /// Translate elements when layout is udpated
        /// </summary>
        /// <param name="sender">the sender of this event</param>
        /// <param name="e">arguments for this event</param>
        private void TranslationControl_LayoutUpdated(object sender, EventArgs e)
        {
            this.Translate();
        }

        /// <summary>
        /// Show translation dialog
        /// </summary>
        /// <param name="sender">the sender of this event</param>
        /// <param name="e">arguments for this event</param>
        private void OnTranslateBorderMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TranslationDialog dialog = new TranslationDialog();
            // The border's Name holds the translation key set when the overlay was built.
            dialog.TranslationData = this.Provider.GetTranslationByElementKey((sender as Border).Name);
            dialog.Closed += new EventHandler(this.OnTranslationDialogClosed);
            dialog.Show();
        }

        /// <summary>
        /// Save or revert user's input
        /// </summary>
        /// <param name="sender">the sender of this event</param>
        /// <param name="e">arguments for this event</param>
        private void OnTranslationDialogClosed(object sender, EventArgs e)
        {
            // A dialog closed without a result counts as accepted, so its changes are saved.
            if ((sender as TranslationDialog).DialogResult.GetValueOrDefault(true))
            {
                // Translate runs before saving so elements that are not yet bound pick up their
                // translation.
                this.Translate();
                
                // save changes, otherwise revert changes.
                this.Provider.TrySave();
            }
            else
            {                
                this.Provider.RevertChanges();
            }
        }
        #endregion

        /// <summary>
        /// Notify property changed event
        /// </summary>
        /// <param name="info">propery name to notify</param>
        private void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
