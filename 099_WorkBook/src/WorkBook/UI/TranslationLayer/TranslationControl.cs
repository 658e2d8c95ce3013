/*
 * Translates the visible parts of a workbook UI in place and offers a mode in which translators
 * can see and edit those translations. While translation mode is closed, layout passes call
 * Translate, which looks up each element that carries a TranslationKey and writes provider text
 * into the properties named by its TranslationPath (or a default chosen by control type), also
 * reworking DataGrid column headers so they can be keyed. Opening the mode lays a grey canvas over
 * the main content, with one status-coloured border per keyed, on-screen element; clicking a
 * border opens the translation data in a sidebar or a dialog, depending on ParentType. Provider
 * events and changes to the workbook LCID feed back into retranslation and border refresh. The
 * Loaded handler must run first, since it finds the main content and builds the toolbar, rows and
 * sidebar that the later handlers use.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using WorkBook.UI.Controls.Sidebars;
using WorkBook.UI.TranslationLayer.Interfaces;
using WorkBook.UI.TranslationLayer.LinqToVisualTree;
using WorkBook.UI.TranslationLayer.Model;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Data;
using System.Reflection;
using WorkBook.UI.TranslationLayer.Converter;
using System.Globalization;
using System.Linq.Expressions;

namespace WorkBook.UI.TranslationLayer
{
    /// <summary>
    /// A content control supporting translating workbook
    /// </summary>
    public class TranslationControl : Grid, INotifyPropertyChanged
    {
        /// <summary>
        /// Attached key that links an element, DataGrid column or column header to its provider
        /// entries; an empty string means the element is not translated.
        /// </summary>
        public static readonly DependencyProperty TranslationKeyProperty =
            DependencyProperty.RegisterAttached("TranslationKey", typeof(string), typeof(TranslationControl), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Attached list of property names to translate, separated by semicolons; when empty,
        /// GetPath picks a default from the control type.
        /// </summary>
        public static readonly DependencyProperty TranslationPathProperty =
            DependencyProperty.RegisterAttached("TranslationPath", typeof(string), typeof(TranslationControl), new PropertyMetadata(string.Empty));

        /// <summary>
        /// Marks the one child of this grid that holds the workbook content; Loaded requires
        /// exactly one child flagged true.
        /// </summary>
        public static readonly DependencyProperty IsMainContentProperty =
            DependencyProperty.RegisterAttached("IsMainContent", typeof(bool?), typeof(TranslationControl), new PropertyMetadata(false));

        /// <summary>
        /// Canvas placed in row 1 over the main content while translation mode is open; it holds
        /// the dimming overlay and one Border per keyed element.
        /// </summary>
        private Canvas translationLayer;
        /// <summary>
        /// Semi-transparent grey canvas, sized to the translation layer, that dims the content
        /// under the status borders.
        /// </summary>
        private Canvas overLayCanvas;
        /// <summary>
        /// Elements already translated; incremental passes skip them, full passes reset the list,
        /// and provider change events search it by key.
        /// </summary>
        private List<DependencyObject> translatableElements;
        /// <summary>
        /// Set while Translate runs, so a call that arrives during a pass returns without doing
        /// anything.
        /// </summary>
        private bool isTranslating;
        private bool isTranslationModeOpened = false;
        private int workBookLcid;
        /// <summary>
        /// The child flagged with IsMainContent; positions and visibility checks are measured
        /// relative to it.
        /// </summary>
        private FrameworkElement mainContent;
        private TranslationToolbar toolbar;
        private TranslationSidebar translationSidebar;

        public TranslationControl()
        {
            // The provider comes from the running application, so that application must implement
            // ITranslatableApplication.
            if (Application.Current is ITranslatableApplication)
            {
                Provider = (Application.Current as ITranslatableApplication).Translator;
            }
            else
            {
                // Outside design mode a missing provider is an error; in design mode no exception
                // is raised here.
                if (!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
                {
                    throw new InvalidOperationException("The application class has to implement the ITranslatableApplication interface.");
                }
            }

            // Cached locally so the WorkBookLcid setter can compare the old and new values before
            // it writes back to the provider.
            this.workBookLcid = this.Provider.WorkBookLcid;

            this.translatableElements = new List<DependencyObject>();

            // Both canvases share row 1 with the main content, so they draw on top of it once they
            // are added to the grid.
            this.translationLayer = new Canvas();
            this.translationLayer.SetValue(Grid.RowProperty, 1);
            this.overLayCanvas = new Canvas();
            this.overLayCanvas.SetValue(Grid.RowProperty, 1);
            this.overLayCanvas.Background = new SolidColorBrush(Colors.LightGray);
            this.overLayCanvas.Opacity = 0.4;

            this.PropertyChanged += new PropertyChangedEventHandler(OnTranslationControlPropertyChanged);
            // Entity changes update translated text or border colours live; the provider's busy
            // state enables or disables the toolbar.
            this.Provider.EntityHasChanged += new EventHandler<PropertyChangedEventArgs>(OnProviderEntityHasChanged);
            this.Provider.PropertyChanged += new PropertyChangedEventHandler(OnProviderPropertyChanged);
            this.Loaded += new RoutedEventHandler(OnTranslationControlLoaded);
            // LayoutUpdated drives incremental translation of newly laid-out elements while
            // translation mode is closed.
            this.LayoutUpdated += new EventHandler(this.OnTranslationControlLayoutUpdated);
            this.translationLayer.SizeChanged += new SizeChangedEventHandler(this.OnTranslationLayerSizeChanged);
        }

        /// <summary>
        /// Builds the translation UI only when the provider allows translation mode: two rows, with
        /// the toolbar in row 0 and the main content plus the layers in row 1.
        /// </summary>
        private void OnTranslationControlLoaded(object sender, RoutedEventArgs e)
        {
            if (this.Provider.IsAllowEnableTranslationMode)
            {
                // SingleOrDefault throws when more than one child is flagged, and yields null when
                // none is, which the next check turns into an exception.
                this.mainContent = base.Children.Where(c =>
                {
                    bool? r = TranslationControl.GetIsMainContent(c);
                    return r.GetValueOrDefault() && r.HasValue;
                }).SingleOrDefault() as FrameworkElement;

                if (this.mainContent == null)
                {
                    throw new ArgumentNullException("MainContent control is not set!");
                }

                this.toolbar = new TranslationToolbar();
                this.toolbar.ShowTranslationMode.Click += new RoutedEventHandler(this.OnShowTranslationModeClick);
                this.toolbar.ComboBoxActiveLanguages.ItemsSource = this.Provider.LanguageList;
                // The toolbar binds against this control, for example to WorkBookLcid and
                // IsTranslationModeOpened.
                this.toolbar.DataContext = this;
                this.Children.Add(this.toolbar);

                double translationLayerHeight = 0;
                switch (this.ParentType)
                {
                    case TranslationControlParentType.Application:

                        // The toolbar has not been arranged yet, so it is measured without limits
                        // to get a usable DesiredSize. Example: host content 900 high and toolbar
                        // 40 high gives a row 1 height of 860.
                        this.toolbar.Measure(new Size(double.PositiveInfinity, double.PositiveInfinity));
                        translationLayerHeight = (Application.Current.Host.Content.ActualHeight - this.toolbar.DesiredSize.Height); 
                        this.translationSidebar = SidebarFactory.CreateSidebar(new SidebarType { Class = typeof(TranslationSidebar) }, this) as TranslationSidebar;
                        this.translationSidebar.Provider = this.Provider;
                        // Preselects the language whose Lcid matches the workbook; this is null
                        // when none matches and throws when several do.
                        this.translationSidebar.CurrentLanguage = this.Provider.LanguageList.Where(l => l.Lcid == this.workBookLcid).SingleOrDefault();
                        // Closing the sidebar saves pending translation edits through the
                        // provider.
                        this.translationSidebar.OnClose += new EventHandler(this.OnTranslationSidebarOnClose);
                        break;
                    case TranslationControlParentType.Childwindow:
                        // Inside a child window the host height does not apply, so the row height
                        // comes from this control's own rendered size minus the toolbar's arranged
                        // height.
                        translationLayerHeight = (this.RenderSize.Height - this.toolbar.ActualHeight);
                        // the following line is a workaround to ensure the ChildWindow's size is dynamically changed when its content changed.
                        (this.Parent as FrameworkElement).MinWidth = toolbar.Width;
                        break;
                    default:
                        break;
                }

                RowDefinition toolBarRowDefinition = new RowDefinition { Height = GridLength.Auto };
                // Row 1 gets a fixed pixel height computed above rather than star sizing; it stays
                // 0 for any other ParentType.
                RowDefinition mainRowDefinition = new RowDefinition { Height = new GridLength(translationLayerHeight, GridUnitType.Pixel) };
                this.RowDefinitions.Add(toolBarRowDefinition);
                this.RowDefinitions.Add(mainRowDefinition);

                this.toolbar.SetValue(Grid.RowProperty, 0);
                this.mainContent.SetValue(Grid.RowProperty, 1);
            }
        }

        /// <summary>
        /// Public toggle for translation mode; turning it off also hides an open sidebar, while the
        /// overlay itself is built or torn down by ShowTranslatableElements.
        /// </summary>
        public bool IsTranslationModeOpened
        {
            get
            {
                return this.isTranslationModeOpened;
            }

            set
            {
                if (this.isTranslationModeOpened != value)
                {
                    this.isTranslationModeOpened = value;
                    this.NotifyPropertyChanged("IsTranslationModeOpened");
                    if (!value && this.translationSidebar != null && this.translationSidebar.IsOpened)
                    {
                        this.translationSidebar.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// Changing the LCID writes it to the provider before notifying, so the PropertyChanged
        /// handler retranslates against the new language.
        /// </summary>
        public int WorkBookLcid
        {
            get
            {
                return workBookLcid;
            }
            set
            {
                if (workBookLcid != value)
                {
                    workBookLcid = value;
                    Provider.WorkBookLcid = workBookLcid;
                    this.NotifyPropertyChanged("WorkBookLcid");
                }
            }
        }

        public ITranslationProvider Provider { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public TranslationControlParentType ParentType { get; set; }

        public static string GetTranslationKey(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (string)element.GetValue(TranslationKeyProperty);
        }

        public static void SetTranslationKey(DependencyObject element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(TranslationKeyProperty, value);
        }

        public static string GetTranslationPath(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (string)element.GetValue(TranslationPathProperty);
        }

        public static void SetTranslationPath(DependencyObject element, string value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(TranslationPathProperty, value);
        }

        /// <summary>
        /// Returned as nullable because the property is registered as bool? with a default of
        /// false.
        /// </summary>
        public static bool? GetIsMainContent(DependencyObject element)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            return (bool?)element.GetValue(IsMainContentProperty);
        }

        public static void SetIsMainContent(DependencyObject element, bool value)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            element.SetValue(IsMainContentProperty, value);
        }

        /// <summary>
        /// Runs on the toolbar button click and reads IsTranslationModeOpened to decide whether to
        /// build the overlay or tear it down.
        /// </summary>
        private void ShowTranslatableElements()
        {
            if (this.IsTranslationModeOpened)
            {
                switch (this.ParentType)
                {
                    case TranslationControlParentType.Application:
                        // The sidebar is placed into the sidebar container the first time; once it
                        // has been activated it is only shown again.
                        if (this.translationSidebar != null && this.translationSidebar.HasActived)
                        {
                            this.translationSidebar.Show();
                        }
                        else if (this.translationSidebar != null)
                        {
                            SidebarContainer.PlaceSidebar(this.translationSidebar, 1, 1, true);                            
                        }

                        break;
                    case TranslationControlParentType.Childwindow:
                        break;
                    default:
                        break;
                }

                this.Children.Add(this.translationLayer);
                // The layer is narrowed by the sidebar width when a sidebar exists, so the borders
                // do not extend under it.
                this.translationLayer.Width = this.translationSidebar != null ? this.mainContent.ActualWidth - this.translationSidebar.Width : this.mainContent.ActualWidth;
                this.translationLayer.Height = this.mainContent.ActualHeight;
                this.overLayCanvas.Width = this.translationLayer.Width;
                this.overLayCanvas.Height = this.mainContent.ActualHeight;
                this.translationLayer.Children.Add(this.overLayCanvas);

                // Only visible elements whose ancestors are not collapsed and that lie fully
                // inside their root container get a border.
                var filteredChildren = this.Descendants().Where(e => e is FrameworkElement && (e as FrameworkElement).Visibility == Visibility.Visible);
                foreach (var element in filteredChildren)
                {
                    var currentControl = element as FrameworkElement;
                    var key = GetTranslationKey(currentControl);
                    if (!string.IsNullOrEmpty(key) && this.CheckControlActuallyVisible(currentControl))
                    {
                        // The border reflects the entity with the lowest status for this key, and
                        // the converters turn Status into a background and a tooltip.
                        var translation = this.Provider.GetTranslationWithLowestStatus(key);

                        var border = new Border();
                        border.Opacity = 0.5;
                        border.BorderBrush = new SolidColorBrush(Colors.Gray);
                        border.BorderThickness = new Thickness(1);
                        var statusBinding = new Binding("Status");
                        statusBinding.Converter = new BackGroundConverter();
                        statusBinding.ConverterParameter = "TranslationStatus";
                        border.DataContext = translation;
                        border.SetBinding(Border.BackgroundProperty, statusBinding);

                        var tooltipBinding = new Binding("Status");
                        tooltipBinding.Converter = new TooltipConverter();
                        tooltipBinding.ConverterParameter = "TranslationStatus";
                        border.DataContext = translation;
                        border.SetBinding(ToolTipService.ToolTipProperty, tooltipBinding);

                        border.MouseLeftButtonUp += new MouseButtonEventHandler(OnTranslateBorderMouseLeftButtonUp);
                        // The key is stored as the border name; the status handler, the border
                        // refresh and the click handler all find the border by this name.
                        border.Name = key;
                        this.translationLayer.Children.Add(border);
                        this.SetControlPosition(currentControl, border);

                        // Keeps the borders aligned when a translated element resizes while the
                        // mode is open.
                        currentControl.SizeChanged += new SizeChangedEventHandler(OnTranslatableElementSizeChanged);
                    }
                }
            }
            else
            {
                // Clearing removes the overlay and every border; the next opening recreates them
                // from scratch.
                this.translationLayer.Children.Clear();
                this.Children.Remove(this.translationLayer);
                if (this.translationSidebar != null)
                {
                    this.translationSidebar.Hide();
                }
            }
        }

        /// <summary>
        /// Copies the control's box onto the target in main-content coordinates, which match the
        /// layer because both sit in row 1. Example: a control at (120, 40) sized 80x24 gives a
        /// border with Left 120, Top 40, Width 80 and Height 24.
        /// </summary>
        private void SetControlPosition(FrameworkElement currentControl, FrameworkElement targetControl)
        {
            var transformation = currentControl.TransformToVisual(this.mainContent);
            var pointToParent = transformation.Transform(new Point(0, 0));
            Canvas.SetLeft(targetControl, pointToParent.X);
            Canvas.SetTop(targetControl, pointToParent.Y);
            targetControl.Width = currentControl.ActualWidth;
            targetControl.Height = currentControl.ActualHeight;
        }

        /// <summary>
        /// Returns false as soon as any FrameworkElement ancestor is collapsed; otherwise the
        /// result depends on whether the element lies within its root container.
        /// </summary>
        private bool CheckControlActuallyVisible(FrameworkElement element)
        {
            var hasHidden = true;

            foreach (var ele in element.Ancestors())
            {
                if (ele is FrameworkElement && (ele as FrameworkElement).Visibility == Visibility.Collapsed)
                {
                    hasHidden = false;
                    break;
                }
            }

            if (hasHidden)
            {
                hasHidden = this.CheckControlIsOnScreen(element, element.Parent as FrameworkElement);
            }

            return hasHidden;
        }

        /// <summary>
        /// Walks the logical Parent chain up to the topmost parent, then checks that the element's
        /// box lies entirely inside that parent's box, with both boxes measured in main-content
        /// coordinates and truncated to integers. Example: root at (0,0) sized 800x600 and element
        /// at x 790 with width 20 gives 810 &gt; 800, so the result is false.
        /// </summary>
        private bool CheckControlIsOnScreen(FrameworkElement element, FrameworkElement parent)
        {
            if (parent != null && parent.Parent != null)
            {
                return this.CheckControlIsOnScreen(element, parent.Parent as FrameworkElement);
            }
            else
            {
                if (parent != null)
                {
                    // When this control sits inside a Border, its own bounds serve as the
                    // container instead of the topmost parent.
                    parent = this.Parent is Border ? this as FrameworkElement : parent;
                    var parentTransformation = parent.TransformToVisual(this.mainContent);
                    var parentPoint = parentTransformation.Transform(new Point(0, 0));
                    var elementTransformation = element.TransformToVisual(this.mainContent);
                    var elementPoint = elementTransformation.Transform(new Point(0, 0));

                    var elementRect = new System.Drawing.Rectangle((int)elementPoint.X, (int)elementPoint.Y, (int)element.ActualWidth, (int)element.ActualHeight);
                    var parentRect = new System.Drawing.Rectangle((int)parentPoint.X, (int)parentPoint.Y, (int)parent.ActualWidth, (int)parent.ActualHeight);

                    return elementRect.X >= parentRect.X && (elementRect.X + elementRect.Width) <= (parentRect.X + parentRect.Width) && elementRect.Y >= parentRect.Y && (elementRect.Y + elementRect.Height) <= (parentRect.Y + parentRect.Height);
                }
                else
                {
                    // An element with no parent is treated as on screen.
                    return true;
                }
            }
        }

        /// <summary>
        /// Writes provider text into each keyed element. With reTranslate true, all visible
        /// elements are processed and tracking restarts; otherwise only visible elements not yet in
        /// translatableElements are processed.
        /// </summary>
        private void Translate(bool reTranslate)
        {
            if (!this.isTranslating && this.Provider.IsTranslationEnabled)
            {
                this.isTranslating = true;

                var allToBeTranslatedElements = new List<DependencyObject>();

                if (reTranslate)
                {
                    this.translatableElements = new List<DependencyObject>();
                    allToBeTranslatedElements = this.Descendants().Where(c => c is FrameworkElement && (c as FrameworkElement).Visibility == Visibility.Visible).ToList();
                }
                else
                {
                    allToBeTranslatedElements = this.Descendants().Where(c => !this.translatableElements.Contains(c) && c is FrameworkElement && (c as FrameworkElement).Visibility == Visibility.Visible).ToList();
                }

                // A DataGrid's column headers are generated, so keys set on the columns are copied
                // onto the matching DataGridColumnHeader elements; the main loop then translates
                // those headers through their Content.
                var validDataGrids = allToBeTranslatedElements.Where(i => i is DataGrid).ToList();
                foreach (var item in validDataGrids)
                {
                    var grid = item as DataGrid;
                    var validColumns = new Dictionary<string, object>();
                    var columns = grid.Columns.Where(c =>
                    {
                        // Columns qualify only if they are visible, keyed, and their key is not
                        // already used by a translated element.
                        if (c.Visibility == Visibility.Visible && !string.IsNullOrEmpty(GetTranslationKey(c)) && this.translatableElements.Where(t => GetTranslationKey(t) == GetTranslationKey(c)).Count() == 0)
                        {
                            return true;
                        }

                        return false;
                    });
                    var headers = grid.Descendants().Where(x => x is DataGridColumnHeader && !this.translatableElements.Contains(x));

                    if (columns.Count() > 0 && headers.Count() > 0)
                    {
                        foreach (var column in columns)
                        {
                            var key = GetTranslationKey(column);
                            if (column.Header != null)
                            {
                                // Saves the original header under the column key and temporarily
                                // puts the key itself in Header; two qualifying columns with the
                                // same key would make Add throw.
                                validColumns.Add(key, column.Header);
                                column.Header = key;
                            }
                        }

                        foreach (var header in headers)
                        {
                            // Matches a header to the column whose current Header string equals
                            // the header's Content, and the match is expected to be unique.
                            var validColumn = grid.Columns.Where(c =>
                            {
                                if (c.Header != null && c.Visibility == Visibility.Visible && !string.IsNullOrEmpty(GetTranslationKey(c)) && (string)c.Header == (string)(header as DataGridColumnHeader).Content)
                                {
                                    return true;
                                }

                                return false;
                            }).SingleOrDefault();
                            if (validColumn != null)
                            {
                                var key = GetTranslationKey(validColumn);
                                SetTranslationKey(header, key);
                                // With no saved entry the default pair has a null Value, so the
                                // column header is left unchanged.
                                var headerText = validColumns.Where(k => k.Key == key).FirstOrDefault().Value as string;
                                if (!string.IsNullOrEmpty(headerText))
                                {
                                    validColumn.Header = headerText;
                                }
                            }
                        }
                    }

                    // Forces layout so the grid shows the restored headers before the elements are
                    // translated.
                    grid.UpdateLayout();
                }

                foreach (var element in allToBeTranslatedElements)
                {
                    var key = GetTranslationKey(element as FrameworkElement);
                    if (!string.IsNullOrEmpty(key))
                    {
                        try
                        {
                            var paths = GetPath(element);
                            foreach (var path in paths)
                            {
                                // Properties are found by name through reflection, and only string
                                // values are translated; an empty current value is skipped.
                                var property = element.GetType().GetProperties().Where(p => p.Name == path).SingleOrDefault();

                                if (property != null && !string.IsNullOrEmpty(property.GetValue(element, null) as string))
                                {
                                    var elementTranslation = this.Provider.GetTranslation(
                                        key,
                                        path,
                                        property.GetValue(element, null) as string);

                                    if (elementTranslation != null && !string.IsNullOrEmpty(elementTranslation.TranslatedText))
                                    {
                                        property.SetValue(element, elementTranslation.TranslatedText, null);
                                    }
                                }
                            }

                            var tooltips = ToolTipService.GetToolTip(element);
                            // Only plain string tooltips are translated, under the fixed path
                            // "ToolTip", falling back to the original text when no translation
                            // exists.
                            if (tooltips is string && !string.IsNullOrEmpty(tooltips.ToString()))
                            {
                                var tooltipTranslation = this.Provider.GetTranslation(
                                    key,
                                    "ToolTip",
                                    tooltips.ToString());
                                if (tooltipTranslation != null)
                                {
                                    ToolTipService.SetToolTip(element, tooltipTranslation.TranslatedText ?? tooltipTranslation.OriginalText);
                                }
                            }

                            this.translatableElements.Add(element);
                        }
                        catch (Exception ex)
                        {
                            // The flag is cleared here because the rethrow skips the reset at the
                            // end of the method, and otherwise later passes would never run.
                            this.isTranslating = false;
                            // Any failure while processing one element, including a missing
                            // default path, is rethrown with the control type, key and original
                            // message.
                            throw new NotImplementedException(
                        string.Format(
                        CultureInfo.CurrentCulture,
                        "Unable to translate control type: {0}, with key: {1} because {2}",
                        element.GetType(),
                        key,
                        ex.Message));
                        }
                    }
                }
            }

            this.isTranslating = false;
        }

        /// <summary>
        /// Returns the property names to translate for an element. Example: TranslationPath
        /// "Header;Content" yields ["Header", "Content"], and an empty path on a Button yields
        /// ["Content"].
        /// </summary>
        private static string[] GetPath(DependencyObject element)
        {
            var path = GetTranslationPath(element as FrameworkElement);
            if (string.IsNullOrEmpty(path))
            {
                if (element is TextBlock)
                {
                    path = "Text";
                }
                else if (element is TabItem)
                {
                    path = "Header";
                }
                else if (element is Button || element is Label || element is CheckBox || element is RadioButton || element is DataGridColumnHeader)
                {
                    path = "Content";
                }
                else
                {
                    // Any other control type must declare its TranslationPath explicitly.
                    throw new NotImplementedException(
                        string.Format(
                        CultureInfo.CurrentCulture,
                        "Unable to guess translation path for control type: {0}, with key: {1}. \n Please add specific TranslationPath for control with key: {1} ",
                        element.GetType(),
                        GetTranslationKey(element)));
                }
            }

            return path.Split(';');
        }

        private void OnTranslationSidebarOnClose(object sender, EventArgs e)
        {
            this.Provider.TrySave();
        }

        /// <summary>
        /// Repositions the borders, and while the mode is closed redoes a full translation, because
        /// a size change can reveal or re-create elements.
        /// </summary>
        private void OnTranslationLayerSizeChanged(object sender, SizeChangedEventArgs e)
        {
            this.UpdateTranslationBorderLayout();
            if (!this.IsTranslationModeOpened)
            {
                this.Translate(true);
            }
        }

        private void OnProviderPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "IsBusy" && this.toolbar != null)
            {
                // The toolbar is disabled while the provider is busy; before Loaded the toolbar
                // does not exist and the event is ignored.
                this.toolbar.IsEnabled = !Provider.IsBusy;
            }
        }

        /// <summary>
        /// Keeps the UI in step with edits made through the provider; the sender is expected to be
        /// the changed TranslationEntity.
        /// </summary>
        private void OnProviderEntityHasChanged(object sender, PropertyChangedEventArgs e)
        {
            var entity = sender as TranslationEntity;
            switch (e.PropertyName)
            {
                case "TranslatedText":
                    // Only the first tracked element with the entity's key is updated, in the
                    // property whose name matches the entity's Property among that element's
                    // paths.
                    var element = this.translatableElements.Where(el => GetTranslationKey(el) == entity.TranslationKey).FirstOrDefault() as FrameworkElement;
                    if (element != null)
                    {
                        var paths = GetPath(element);
                        var propertyInfo = element.GetType().GetProperties().Where(p => p.Name == paths.Where(t => t == entity.Property).SingleOrDefault()).SingleOrDefault();
                        if (propertyInfo != null)
                        {
                            propertyInfo.SetValue(element, entity.TranslatedText ?? entity.OriginalText, null);
                        }
                    }

                    break;

                case "Status":
                    // Resetting the DataContext re-runs the Status bindings, so the border colour
                    // and tooltip follow the new status.
                    var border = this.translationLayer.Children.Where(b => b is Border && (b as Border).Name == entity.TranslationKey).SingleOrDefault() as Border;
                    if (border != null)
                    {
                        border.DataContext = entity;
                    }

                    break;
                default:
                    break;
            }
        }

        private void OnTranslatableElementSizeChanged(object sender, SizeChangedEventArgs e)
        {
            if (this.IsTranslationModeOpened)
            {
                this.UpdateTranslationBorderLayout();
            }
        }

        /// <summary>
        /// Refreshes the data and position of each existing border from its element; keyed elements
        /// without a border are skipped.
        /// </summary>
        private void UpdateTranslationBorderLayout()
        {
            var filteredChildren = this.Descendants().Where(e => e is FrameworkElement && (e as FrameworkElement).Visibility == Visibility.Visible && this.CheckControlActuallyVisible(e as FrameworkElement));

            foreach (var element in filteredChildren)
            {
                var currentControl = element as FrameworkElement;
                var key = GetTranslationKey(currentControl);
                if (!string.IsNullOrEmpty(key))
                {
                    var translation = this.Provider.GetTranslationWithLowestStatus(key);
                    var translationBorder = this.translationLayer.Children.Where(b => b is Border && (b as Border).Name == key).SingleOrDefault() as Border;
                    if (translationBorder != null)
                    {
                        translationBorder.DataContext = translation;
                        this.SetControlPosition(currentControl, translationBorder);
                    }
                }
            }
        }

        /// <summary>
        /// A workbook LCID change retranslates everything, syncs the sidebar language with the
        /// toolbar selection, and then refreshes the borders.
        /// </summary>
        private void OnTranslationControlPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("WorkBookLcid"))
            {
                this.Translate(true);
                if (this.translationSidebar != null && this.toolbar != null)
                {
                    this.translationSidebar.CurrentLanguage = this.toolbar.ComboBoxActiveLanguages.SelectedItem as LanguageEntity;
                }

                this.UpdateTranslationBorderLayout();
            }
        }

        private void OnShowTranslationModeClick(object sender, RoutedEventArgs e)
        {
            this.ShowTranslatableElements();
        }

        /// <summary>
        /// Runs on every layout pass but skips elements already translated, so only newly added or
        /// newly shown elements cost lookups.
        /// </summary>
        private void OnTranslationControlLayoutUpdated(object sender, EventArgs e)
        {
            if (!this.isTranslationModeOpened)
            {
                this.Translate(false);
            }
        }

        /// <summary>
        /// Opens the entries for the clicked border's key: in the sidebar for an application
        /// parent, or in a modal-style dialog for a child window.
        /// </summary>
        private void OnTranslateBorderMouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            switch (this.ParentType)
            {
                case TranslationControlParentType.Application:
                    this.translationSidebar.TranslationData = this.Provider.GetTranslationByElementKey((sender as Border).Name);
                    break;
                case TranslationControlParentType.Childwindow:
                    var dialog = new TranslationDialog();                                            
                    // Single requires exactly one language with the workbook LCID and throws
                    // otherwise.
                    dialog.ToLanguageIso = this.Provider.LanguageList.Where(l => l.Lcid == this.WorkBookLcid).Single().Iso;
                    dialog.TranslationData = this.Provider.GetTranslationByElementKey((sender as Border).Name);
                    dialog.Provider = this.Provider;
                    dialog.Closed += new EventHandler(this.OnTranslationDialogClosed);
                    dialog.Show();

                    break;
                default:
                    break;
            }
        }        

        private void OnTranslationDialogClosed(object sender, EventArgs e)
        {
            // A null DialogResult counts as accepted; accepted edits are saved and the UI fully
            // retranslated, and rejected edits are reverted in the provider.
            if ((sender as TranslationDialog).DialogResult.GetValueOrDefault(true))
            {
                this.Provider.TrySave();
                this.Translate(true);
            }
            else
            {
                this.Provider.RevertChanges();
            }
        }

        /// <summary>
        /// Raise PropertyChanged event for the given property
        /// </summary>
        /// <param name="info">Name of the property to raise notification for</param>
        private void NotifyPropertyChanged(string info)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
