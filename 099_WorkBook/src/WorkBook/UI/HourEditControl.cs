/*
 * A templated, button-like control that shows a text label and, when clicked or typed into while
 * not Locked, opens a Popup holding an EditHourControl editor for an hour value and external and
 * internal descriptions. The constructor creates the editor once and wires its text boxes' key
 * handlers. OnApplyTemplate reads the template parts and builds outsideCanvas, which holds a
 * transparent full-page canvas with the editor on top, as the popup's child. Opening goes through
 * SetPopUpPosition, which asks ArrangePopup for a leftward shift and places the editor below the
 * control, or above it when it would pass the page bottom. Enter commits bound text and closes
 * unless a required description fails ShowErrorMessage; Escape closes and sets IsEscape; a click
 * outside the editor also closes, and each of these raises PopUpClosed.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Shapes;
using System.ComponentModel;
using System.Linq;

namespace WorkBook.UI
{
    /// <summary>
    /// Declares template part names for tools; OnApplyTemplate itself reads RootElement, shpFrame,
    /// lblText, DXPath, DXTooltip, TextBlockToolTip, DescriptionImage, Popup and
    /// ContentPresenterBorder.
    /// </summary>
    [TemplatePart(Name = "BodyElement", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "MouseLeaveAnimation", Type = typeof(Storyboard))]
    [TemplatePart(Name = "HighlightElement", Type = typeof(FrameworkElement))]
    [TemplatePart(Name = "MouseEnterAnimation", Type = typeof(Storyboard))]
    
    public class HourEditControl : ContentControl, INotifyPropertyChanged
    {
        #region Управляющие элементы
        /// <summary>
        /// Set in the constructor to the editor's DateJobTextBlock, so it refers to a text block
        /// inside the popup rather than in this control's template.
        /// </summary>
        TextBlock dateJobTextBlock = null;

        TextBlock textBlockToolTip;
        FrameworkElement rootElement;
        TextBlock lblText;
        Path pathControl;
        ToolTip tooltipControl;
        Rectangle shpFrame;
        FrameworkElement highlightFramework = null;

        /// <summary>
        /// HourEditControl_MouseEnter and HourEditControl_MouseLeave play these only when both the
        /// storyboard and highlightFramework are non-null.
        /// </summary>
        Storyboard enterStory = null;
        Storyboard leaveStoryBoard = null;

        /// <summary>
        /// Loaded from RootElement.Resources in OnApplyTemplate; ChangeState starts one of them and
        /// records it in currentState.
        /// </summary>
        Storyboard normalState;
        Storyboard mouseOverState;
        Storyboard pressedState;
        Storyboard disabledState;
        Storyboard currentState;
        /// <summary>
        /// Created once per control and reused as the popup's child on every template application;
        /// it holds outsidePopupCanvas first and the editor second.
        /// </summary>
        Canvas outsideCanvas;

        //--объектная модель всплывающего окна--

        Canvas outsidePopupCanvas;
        Popup popUpHour;
        /// <summary>
        /// The editor instance is created in the constructor and lives as long as this control, so
        /// values typed into it survive re-templating.
        /// </summary>
        EditHourControl mainGrid;
        /// <summary>
        /// ArrangePopup measures the editor's horizontal overflow from this element's position on
        /// the page.
        /// </summary>
        FrameworkElement elementContentPresenterBorder;
        #endregion

        #region Поля
        string text = null;
        #endregion

        #region Свойства
        /// <summary>
        /// Всплывающее окно c  EditHourControl
        /// </summary>
        public Popup PopUpHour
        {
            get { return popUpHour; }
            set { popUpHour = value; }
        }

        /// <summary>
        /// Корневой элемент: в данном случае Grid
        /// </summary>
        public FrameworkElement RootElement
        {
            get { return rootElement; }
            set { rootElement = value; }
        }

        public Image DescriptionImage { get; set; }

        /// <summary>
        /// Текст для вывода 
        /// </summary>
        public TextBlock LblText
        {
            get { return lblText; }
            set { lblText = value; }
        }

        /// <summary>
        /// Дата выполнения работы
        /// </summary>
        public TextBlock DateJobTextBlock
        {
            get { return dateJobTextBlock; }
            set { dateJobTextBlock = value; }
        }

        /// <summary>
        /// Фигура 
        /// </summary>
        public Path DxPath
        {
            get { return pathControl; }
            set { pathControl = value; }
        }

        /// <summary>
        /// Подсказка 
        /// </summary>
        public ToolTip DxTooltip
        {
            get { return tooltipControl; }
            set { tooltipControl = value; }
        }

        /// <summary>
        /// Корень
        /// </summary>
        public Grid GridRoot { get; set; }

        /// <summary>
        /// Поле с рабочим временем
        /// </summary>
        public TextBox HourTextBox { get; set; }

        /// <summary>
        ///  Внешнее описание
        /// </summary>
        public TextBox ExternalDesTextBox { get; set; }

        /// <summary>
        /// Внутренее описание
        /// </summary>
        public TextBox InternalDesTextBox { get; set; }

        /// <summary>
        /// Поле регистрации - содержит дату
        /// </summary>
        public TextBlock RegDateTextBlock { get; set; }

        /// <summary>
        /// Пометка ---- от имени кого выста была запись о выполненых работах 
        /// </summary>
        public TextBlock MarkTextBlock { get; set; }

        /// <summary>
        /// TestBlock с подсказкой 
        /// </summary>
        public TextBlock DescriptionRequired { get; set; }

        /// <summary>
        /// Хинт в ToolTip - подсказка - по заявке
        /// </summary>
        public TextBlock TextBlockToolTip
        {
            get { return textBlockToolTip; }
            set { textBlockToolTip = value; }
        }

        /// <summary>
        /// Текст для вывода 
        /// </summary>
        public string Text
        {
            get { return text; }
            set
            {
                text = value;
                // Before OnApplyTemplate runs, lblText is null, so only the field is updated.
                if (lblText != null)
                    lblText.Text = value;
            }
        }

        /// <summary>
        /// Внутреннее описание
        /// </summary>
        public string InternalDescrField { get; set; }
        #endregion

        #region Свойства зависимости

        /// <summary>
        /// When true, clicks and typed keys do not open the popup, but OnClick still sets IsClicked
        /// and raises Click.
        /// </summary>
        public static readonly DependencyProperty LockedProperty
            = DependencyProperty.Register(
                      "Locked",
                      typeof(bool),
                      typeof(HourEditControl),
                      new PropertyMetadata(new PropertyChangedCallback(LockedChanged)));

        public bool Locked
        {
            get { return (bool)GetValue(LockedProperty); }
            set { SetValue(LockedProperty, value); }
        }

        /// <summary>
        /// OnClick sets this to true before raising Click, so Click handlers already see it set.
        /// </summary>
        public static readonly DependencyProperty IsClickedProperty
            = DependencyProperty.Register(
                      "IsClicked",
                      typeof(bool),
                      typeof(HourEditControl),
                      new PropertyMetadata(new PropertyChangedCallback(IsClickedChanged)));
        public bool IsClicked
        {
            get { return (bool)GetValue(IsClickedProperty); }
            set { SetValue(IsClickedProperty, value); }
        }

        public static readonly DependencyProperty IsRequeriedProperty
            = DependencyProperty.Register(
                      "IsRequeried",
                      typeof(bool),
                      typeof(HourEditControl),
                      new PropertyMetadata(new PropertyChangedCallback(IsRequeriedChanged)));
        public bool IsRequeried
        {
            get { return (bool)GetValue(IsRequeriedProperty); }
            set { SetValue(IsRequeriedProperty, value); }
        }

        /// <summary>
        /// Set to true when Escape closes the popup from the hour box or a description box, just
        /// before PopUpClosed is raised, so a handler can tell a cancel from a commit.
        /// </summary>
        public static readonly DependencyProperty IsEscapeProperty
            = DependencyProperty.Register(
                      "IsEscape",
                      typeof(bool),
                      typeof(HourEditControl),
                      new PropertyMetadata(new PropertyChangedCallback(IsEscapeChanged)));

        /// <summary>
        /// Отменено
        /// </summary>
        public bool IsEscape
        {
            get { return (bool)GetValue(IsEscapeProperty); }
            set { SetValue(IsEscapeProperty, value); }
        }
        #endregion

        #region Обработка событий

        //--объявление событий--
        public event RoutedEventHandler Click;
        /// <summary>
        /// Raised after the popup is closed by Enter, Escape or a click outside the editor; the
        /// sender is this control and the arguments are the triggering KeyEventArgs or
        /// MouseButtonEventArgs.
        /// </summary>
        public event EventHandler PopUpClosed;
        /// <summary>
        /// Forwarded from the Popup's Opened event with the popup itself as sender.
        /// </summary>
        public event EventHandler PopUpOpened;

        public event PropertyChangedEventHandler PropertyChanged;

        //--процедура обработки события, по нажатию на элемент--
        public void OnClick(RoutedEventArgs e)
        {
            IsClicked = true;
            if (Click != null) Click(this, e);

            // The popup is opened before it is positioned; on the first open the editor may not be
            // laid out yet and report zero sizes, in which case mainGrid.SizeChanged calls
            // SetPopUpPosition(double) again once it has real dimensions.
            if (!Locked)
            {
                popUpHour.IsOpen = true;
                SetPopUpPosition();
            }
        }

        /// <summary>
        /// Делегат для обработки события открытия PopUp
        /// </summary>
        /// <param name="sender">Объект вызвавший событие</param>
        /// <param name="e">Параметры объекта</param>
        private void _popUp_Opened(object sender, EventArgs e)
        {
            if (PopUpOpened != null)
                PopUpOpened(sender, e);
        }

        private void _popUp_SizeChanged(object sender, SizeChangedEventArgs e)
        {
        }

        // позиция попап
        private void SetPopUpPosition()
        {
            // ArrangePopup returns how far the editor would run past the page's right edge; it
            // also zeroes the popup offsets and sets a render transform on outsidePopupCanvas that
            // is replaced at the end of this method.
            double v = ArrangePopup(mainGrid.ActualWidth);
            // Without host content there are no page dimensions, so the editor keeps its previous
            // position.
            if ((Application.Current != null) && (Application.Current.Host != null) && (Application.Current.Host.Content != null))
            {
                double pageHeight = Application.Current.Host.Content.ActualHeight;       //высота головного окна
                double pageWidth = Application.Current.Host.Content.ActualWidth;         //ширина головного окна
                double heght = mainGrid.ActualHeight;                                   //высота внутренего грида

                double selfHeight = this.ActualHeight;

                if (RootElement != null)
                {
                    // The as-cast requires RootElement to be a Grid; any other element type makes
                    // the Children access throw NullReferenceException.
                    UIElementCollection coll = (RootElement as System.Windows.Controls.Grid).Children;

                    // Passing null to TransformToVisual maps RootElement's local coordinates into
                    // the application's root visual, that is, the page.
                    var transform = RootElement.TransformToVisual(null);
                    if (transform != null)
                    {
                        // Transforming the origin and the two unit points recovers the transform
                        // as a matrix; e.g. a scale of 2 with offset (100,50) maps them to
                        // (100,50), (102,50) and (100,52), giving M11=2, M22=2 and offsets 100 and
                        // 50.
                        Point point00 = new Point(0, 0);
                        Point point10 = new Point(1, 0);
                        Point point01 = new Point(0, 1);
                        Point point00Transformed = transform.Transform(point00);
                        Point point10Transformed = transform.Transform(point10);
                        Point point01Transformed = transform.Transform(point01);
                        double parentX = point00Transformed.X;
                        double parentY = point00Transformed.Y;
                        double x = parentX;
                        // The default spot is directly below the control; e.g. parentY 500,
                        // selfHeight 20 and an editor height of 150 on a 600-high page give
                        // 520+150=670, which is over 600, so y becomes 500-150=350 and the editor
                        // opens above.
                        double y = parentY + selfHeight;
                        if (pageHeight < y + heght)
                        {
                            y = parentY - heght;
                        }
                        double xOffset = popUpHour.HorizontalOffset;
                        double yOffset = popUpHour.VerticalOffset;
                        // Stretching the transparent canvas to the whole page makes any click
                        // outside the editor land on it and close the popup.
                        outsidePopupCanvas.Width = pageWidth;
                        outsidePopupCanvas.Height = pageHeight;
                        mainGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        mainGrid.VerticalAlignment = System.Windows.VerticalAlignment.Top;

                        // Because x equals parentX, the left is simply -v: the editor starts at
                        // the control's left edge and is shifted left by the overflow; the top is
                        // either selfHeight (below) or minus the editor height (above).
                        Canvas.SetLeft(mainGrid, x - parentX - v);
                        Canvas.SetTop(mainGrid, y - parentY);

                        // The matrix rebuilt here is RootElement's transform to the page; its
                        // inverse, set on the canvas, moves the canvas's origin back to the page's
                        // top-left so it covers the whole page and not just the area from the
                        // control onward.
                        Matrix matrix = System.Windows.Media.Matrix.Identity;
                        matrix.M11 = (point10Transformed.X - point00Transformed.X);
                        matrix.M12 = (point10Transformed.Y - point00Transformed.Y);
                        matrix.M21 = (point01Transformed.X - point00Transformed.X);
                        matrix.M22 = (point01Transformed.Y - point00Transformed.Y);
                        matrix.OffsetX = (point00Transformed.X);
                        matrix.OffsetY = (point00Transformed.Y);

                        MatrixTransform translatedMatrix = new MatrixTransform();
                        // If the determinant is zero (e.g. a collapsed scale), InvertMatrix
                        // returns false and leaves the matrix uninverted, so the canvas receives
                        // the forward transform instead.
                        InvertMatrix(ref matrix);
                        translatedMatrix.Matrix = matrix;
                        outsidePopupCanvas.RenderTransform = translatedMatrix;
                    }
                }
            }
        }


        /// <summary>
        /// Called from OnMainGridSizeChanged with the editor's new width, so the right-edge
        /// overflow is computed from the width that just changed rather than from
        /// mainGrid.ActualWidth.
        /// </summary>
        private void SetPopUpPosition(double popupWidth)
        {
           // v is the leftward shift ArrangePopup computes for the given editor width.
           double v = ArrangePopup(popupWidth); 
           if ((Application.Current != null) && (Application.Current.Host != null) && (Application.Current.Host.Content != null))
            {
                double pageHeight = Application.Current.Host.Content.ActualHeight;       //высота головного окна
                double pageWidth = Application.Current.Host.Content.ActualWidth;         //ширина головного окна
                double heght = mainGrid.ActualHeight;                                   //высота внутренего грида

                double selfHeight = this.ActualHeight;

                if (RootElement != null)
                {
                    UIElementCollection coll = (RootElement as System.Windows.Controls.Grid).Children;

                    var transform = RootElement.TransformToVisual(null);
                    if (transform != null)
                    {
                        Point point00 = new Point(0, 0);
                        Point point10 = new Point(1, 0);
                        Point point01 = new Point(0, 1);
                        Point point00Transformed = transform.Transform(point00);
                        Point point10Transformed = transform.Transform(point10);
                        Point point01Transformed = transform.Transform(point01);
                        double parentX = point00Transformed.X;
                        double parentY = point00Transformed.Y;
                        double x = parentX;
                        double y = parentY + selfHeight;
                        if (pageHeight < y + heght)
                        {
                            y = parentY - heght;
                        }
                        double xOffset = popUpHour.HorizontalOffset;
                        double yOffset = popUpHour.VerticalOffset;
                        outsidePopupCanvas.Width = pageWidth;
                        outsidePopupCanvas.Height = pageHeight;
                        mainGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        mainGrid.VerticalAlignment = System.Windows.VerticalAlignment.Top;

                        Canvas.SetLeft(mainGrid, x - parentX - v);
                        Canvas.SetTop(mainGrid, y - parentY);

                        Matrix matrix = System.Windows.Media.Matrix.Identity;
                        matrix.M11 = (point10Transformed.X - point00Transformed.X);
                        matrix.M12 = (point10Transformed.Y - point00Transformed.Y);
                        matrix.M21 = (point01Transformed.X - point00Transformed.X);
                        matrix.M22 = (point01Transformed.Y - point00Transformed.Y);
                        matrix.OffsetX = (point00Transformed.X);
                        matrix.OffsetY = (point00Transformed.Y);

                        MatrixTransform translatedMatrix = new MatrixTransform();
                        InvertMatrix(ref matrix);
                        translatedMatrix.Matrix = matrix;
                        outsidePopupCanvas.RenderTransform = translatedMatrix;
                    }
                }
            }
        }

        /// <summary>
        /// Keyboard-triggered variant: besides positioning, it passes isHoursSelected to the editor
        /// and moves focus into its hour box.
        /// </summary>
        private void SetPopUpPosition(bool isHoursSelected, string hourValue)
        {
            double v = ArrangePopup(mainGrid.ActualWidth);
            if ((Application.Current != null) && (Application.Current.Host != null) && (Application.Current.Host.Content != null))
            {
                double pageHeight = Application.Current.Host.Content.ActualHeight;       //высота головного окна
                double pageWidth = Application.Current.Host.Content.ActualWidth;         //ширина головного окна
                double heght = mainGrid.ActualHeight;                                   //высота внутренего грида

                double selfHeight = this.ActualHeight;

                if (RootElement != null)
                {
                    UIElementCollection coll = (RootElement as System.Windows.Controls.Grid).Children;

                    var transform = RootElement.TransformToVisual(null);
                    if (transform != null)
                    {
                        Point point00 = new Point(0, 0);
                        Point point10 = new Point(1, 0);
                        Point point01 = new Point(0, 1);
                        Point point00Transformed = transform.Transform(point00);
                        Point point10Transformed = transform.Transform(point10);
                        Point point01Transformed = transform.Transform(point01);
                        double parentX = point00Transformed.X;
                        double parentY = point00Transformed.Y;
                        double x = parentX;
                        double y = parentY + selfHeight;
                        if (pageHeight < y + heght)
                        {
                            y = parentY - heght;
                        }
                        double xOffset = popUpHour.HorizontalOffset;
                        double yOffset = popUpHour.VerticalOffset;
                        outsidePopupCanvas.Width = pageWidth;
                        outsidePopupCanvas.Height = pageHeight;
                        mainGrid.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
                        mainGrid.VerticalAlignment = System.Windows.VerticalAlignment.Top;
                        mainGrid.IsHoursSelected = isHoursSelected;
                        // Focus goes to the hour box whether or not isHoursSelected is true, so
                        // the next keys, including Enter and Escape, reach HourTextBox_KeyDown.
                        mainGrid.HourTextBox.Focus();


                        // Same placement as in the parameterless overload: -v horizontally, and
                        // below or above the control vertically.
                        Canvas.SetLeft(mainGrid, x - parentX - v);
                        Canvas.SetTop(mainGrid, y - parentY);

                        Matrix matrix = System.Windows.Media.Matrix.Identity;
                        matrix.M11 = (point10Transformed.X - point00Transformed.X);
                        matrix.M12 = (point10Transformed.Y - point00Transformed.Y);
                        matrix.M21 = (point01Transformed.X - point00Transformed.X);
                        matrix.M22 = (point01Transformed.Y - point00Transformed.Y);
                        matrix.OffsetX = (point00Transformed.X);
                        matrix.OffsetY = (point00Transformed.Y);

                        MatrixTransform translatedMatrix = new MatrixTransform();
                        InvertMatrix(ref matrix);
                        translatedMatrix.Matrix = matrix;
                        outsidePopupCanvas.RenderTransform = translatedMatrix;
                    }
                }
            }
        }

        /// <summary>
        /// Fires only for clicks that miss the editor, because the editor sits above this canvas in
        /// outsideCanvas.
        /// </summary>
        private void _outsidePopupCanvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            //--закрытие окна по щелчку не на нем--
            popUpHour.IsOpen = false;

            // The three text bindings are pushed to their sources only when PopUpClosed has a
            // subscriber; each box must have a binding on Text, since GetBindingExpression returns
            // null otherwise and UpdateSource then throws.
            if (PopUpClosed != null)
            {
                HourTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                ExternalDesTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                InternalDesTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

                PopUpClosed(this, e);
            }
        }

        /// <summary>
        /// Процедура обмена состояния кнопки
        /// </summary>
        /// <param name="state">состояние</param>
        private void ChangeState(Storyboard state)
        {
            if (state != null)
                state.Begin();

            if (currentState != null) currentState.Stop();
            currentState = state;
        }
        #endregion


        /// <summary>
        /// Inverts a 2D affine matrix in place; e.g. scale 2 with offset (100,50) has det 4 and
        /// becomes scale 0.5 with offsets (50*0-100*2)/4=-50 and (100*0-50*2)/4=-25, which maps
        /// (100,50) back to (0,0). Returns false and leaves the matrix unchanged when det is 0.
        /// </summary>
        static bool InvertMatrix(ref Matrix matrix)
        {
            double det = matrix.M11 * matrix.M22 - matrix.M12 * matrix.M21;
            if (det == 0) return false;

            Matrix m = matrix;
            matrix.M11 = m.M22 / det;
            matrix.M12 = -1 * m.M12 / det;
            matrix.M21 = -1 * m.M21 / det;
            matrix.M22 = m.M11 / det;
            matrix.OffsetX = (m.OffsetY * m.M21 - m.OffsetX * m.M22) / det;
            matrix.OffsetY = (m.OffsetX * m.M12 - m.OffsetY * m.M11) / det;
            return true;
        }

        public HourEditControl()
        {
            // Makes the control take its default style, and so the template OnApplyTemplate reads,
            // from the theme style keyed by this type.
            DefaultStyleKey = typeof(HourEditControl);

            // The editor is created before any template exists, so the text-box properties below
            // are usable as soon as the control is constructed; RegDateTextBlock is a separate new
            // TextBlock not taken from the editor.
            mainGrid = new EditHourControl();
            HourTextBox = mainGrid.HourTextBox;
            ExternalDesTextBox = mainGrid.ExternalDescriptionTextBox;
            InternalDesTextBox = mainGrid.InternalDescriptionTextBox;
            MarkTextBlock = mainGrid.MarkTextBlock;
            RegDateTextBlock = new TextBlock();
            DescriptionRequired = mainGrid.DescriptionRequired;
            DateJobTextBlock = mainGrid.DateJobTextBlock;

            HourTextBox.KeyDown += new KeyEventHandler(HourTextBox_KeyDown);
            Validation.AddErrorHandler(HourTextBox, new EventHandler<ValidationErrorEventArgs>(HourTextBox_BindingValidationError));
            // Both description boxes share one handler; it tells them apart only through the
            // sender.
            ExternalDesTextBox.KeyDown += new KeyEventHandler(DesTextBox_KeyDown);
            InternalDesTextBox.KeyDown += new KeyEventHandler(DesTextBox_KeyDown);
            //отслеживаем изменение размера всплывающего окна
            mainGrid.SizeChanged += new SizeChangedEventHandler(OnMainGridSizeChanged);

            // Control-level handlers; KeyDown lets digit and letter keys typed on the closed
            // control open the editor.
            MouseLeftButtonUp += new MouseButtonEventHandler(HourEditControl_MouseLeftButtonUp);
            MouseEnter += new MouseEventHandler(HourEditControl_MouseEnter);
            MouseLeave += new MouseEventHandler(HourEditControl_MouseLeave);
            KeyDown += new KeyEventHandler(OnHourEditControlKeyDown);
        }


        /// <summary>
        /// The parts are read with direct casts, so a part of the wrong type throws
        /// InvalidCastException; lblText and RootElement are used at once and must exist.
        /// </summary>
        public override void OnApplyTemplate()
        {
            RootElement = (FrameworkElement)GetTemplateChild("RootElement");
            shpFrame = (Rectangle)GetTemplateChild("shpFrame");

            lblText = (TextBlock)GetTemplateChild("lblText");
            lblText.HorizontalAlignment = HorizontalAlignment.Center;
            lblText.VerticalAlignment = VerticalAlignment.Center;

            DxPath = (Path)GetTemplateChild("DXPath");
            DxTooltip = (ToolTip)GetTemplateChild("DXTooltip");


            TextBlockToolTip = (TextBlock)GetTemplateChild("TextBlockToolTip");
            DescriptionImage = (Image)GetTemplateChild("DescriptionImage");

            GridRoot = RootElement as Grid;

            // Storyboards are looked up by keys that contain spaces, exactly as they must be named
            // in the template's RootElement resources.
            normalState = (Storyboard)RootElement.Resources["Normal State"];
            mouseOverState = (Storyboard)RootElement.Resources["MouseOver State"];
            pressedState = (Storyboard)RootElement.Resources["Pressed State"];
            disabledState = (Storyboard)RootElement.Resources["Disabled State"];
            RootElement.MouseEnter += new MouseEventHandler(Control_MouseEnter);
            RootElement.MouseLeave += new MouseEventHandler(Control_MouseLeave);
            // Only the left-button-down handler does work: it opens the editor through OnClick on
            // press rather than on release.
            RootElement.MouseLeftButtonDown += new MouseButtonEventHandler(Control_MouseLeftButtonDown);
            RootElement.MouseLeftButtonUp += new MouseButtonEventHandler(Control_MouseLeftButtonUp);

            // When the template is applied again, the old popup's child is cleared first;
            // outsideCanvas is reused below, and an element can have only one parent, so assigning
            // it to the new popup would fail while the old one still holds it.
            if (PopUpHour != null)
            {
                PopUpHour.Child = null;
            }
            // A template without a Popup part makes the subscription on the next line throw
            // NullReferenceException before the null check below is reached.
            PopUpHour = GetTemplateChild("Popup") as Popup;
            PopUpHour.SizeChanged += new SizeChangedEventHandler(_popUp_SizeChanged);
            PopUpHour.Opened += new EventHandler(_popUp_Opened);

            elementContentPresenterBorder = GetTemplateChild("ContentPresenterBorder") as FrameworkElement;
            if (popUpHour != null)
            {
                // Built only once; later template applications reuse the same canvases and editor.
                if (outsideCanvas == null)
                {
                    outsideCanvas = new Canvas() ;
                    // A transparent brush, unlike a null background, takes part in hit testing,
                    // which lets these canvases receive clicks.
                    outsideCanvas.Background = new SolidColorBrush(Colors.Transparent);
                    outsidePopupCanvas = new Canvas();
                    outsidePopupCanvas.Background = new SolidColorBrush(Colors.Transparent);
                    outsideCanvas.Children.Add(outsidePopupCanvas);

                    // Added after outsidePopupCanvas so the editor draws above it and takes its
                    // own clicks first.
                    outsideCanvas.Children.Add(mainGrid);
                    outsidePopupCanvas.MouseLeftButtonDown += new MouseButtonEventHandler(_outsidePopupCanvas_MouseLeftButtonDown);
                }
                popUpHour.Child = outsideCanvas;

                RootElement = GetTemplateChild("RootElement") as FrameworkElement;
            }
        }

        #region События

        /// <summary>
        /// Raises PropertyChanged for the given name when there are subscribers.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Обработка событий, вызванных Управляющими Расширениями

        protected void Control_MouseEnter(object sender, MouseEventArgs e)
        {
            if (IsEnabled)
            {
            }
        }

        protected void Control_MouseLeave(object sender, MouseEventArgs e)
        {
            if (IsEnabled)
            {
            }
        }

        /// <summary>
        /// Ignored while the control is disabled; otherwise it goes through OnClick, which also
        /// respects Locked.
        /// </summary>
        protected void Control_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (IsEnabled)
            {
                OnClick(new RoutedEventArgs());
            }
        }

        protected void Control_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (IsEnabled)
            {
            }
        }
        #endregion

        #region Обработка событий, вызванных обновлением свойства
        /// <summary>
        /// Writes the new value back to the same property; the property system raises no change
        /// when a property is set to the value it already holds, so the callback does not recurse.
        /// LockedChanged, IsRequeriedChanged and IsEscapeChanged follow the same pattern.
        /// </summary>
        private static void IsClickedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HourEditControl control = d as HourEditControl;
            if (control != null)
            {
                if (e.NewValue != null)
                {
                    bool val = (bool)e.NewValue;
                    control.IsClicked = val;
                }
            }
            else
            {
                control.IsClicked = false;
            }
        }

        private static void LockedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HourEditControl control = d as HourEditControl;
            if (control != null)
            {
                if (e.NewValue != null)
                {
                    bool val = (bool)e.NewValue;
                    control.Locked = val;
                }
            }
            else
            {
                control.Locked = false;
            }
        }

        private static void IsRequeriedChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HourEditControl control = d as HourEditControl;
            if (control != null)
            {
                if (e.NewValue != null)
                {
                    bool val = (bool)e.NewValue;
                    control.IsRequeried = val;
                }
            }
            else
            {
                control.IsRequeried = false;
            }
        }

        private static void IsEscapeChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            HourEditControl control = d as HourEditControl;
            if (control != null)
            {
                if (e.NewValue != null)
                {
                    bool val = (bool)e.NewValue;
                    control.IsEscape = val;
                }
            }
            else
            {
                control.IsEscape = false;
            }
        }
        #endregion

        /// <summary>
        /// Maps both the top-row keys D0 to D9 and the keypad keys NumPad0 to NumPad9 to their
        /// digit; e.g. NumPad7 gives 7 and true, while any other key gives 0 and false.
        /// </summary>
        public bool IsNumber(Key key, out int value)
        {
            if ((key == Key.D0) || (key == Key.NumPad0))
            {
                value = 0;
                return true;
            }
            else if ((key == Key.D1) || (key == Key.NumPad1))
            {
                value = 1;
                return true;
            }
            else if ((key == Key.D2) || (key == Key.NumPad2))
            {
                value = 2;
                return true;
            }
            else if ((key == Key.D3) || (key == Key.NumPad3))
            {
                value = 3;
                return true;
            }
            else if ((key == Key.D4) || (key == Key.NumPad4))
            {
                value = 4;
                return true;
            }
            else if ((key == Key.D5) || (key == Key.NumPad5))
            {
                value = 5;
                return true;
            }
            else if ((key == Key.D6) || (key == Key.NumPad6))
            {
                value = 6;
                return true;
            }
            else if ((key == Key.D7) || (key == Key.NumPad7))
            {
                value = 7;
                return true;
            }
            else if ((key == Key.D8) || (key == Key.NumPad8))
            {
                value = 8;
                return true;
            }
            else if ((key == Key.D9) || (key == Key.NumPad9))
            {
                value = 9;
                return true;
            }
            else
            {
                value = 0;
                return false;
            }
        }

        /// <summary>
        /// Digits and Enter open the editor with hours selected; Enter passes 0, the value IsNumber
        /// leaves for a non-digit key.
        /// </summary>
        private void OnHourEditControlKeyDown(object sender, KeyEventArgs e)
        {
            if (!Locked)
            {
                  int value;
                  if (IsNumber(e.Key, out value))
                  {
                     popUpHour.IsOpen = true;
                     SetPopUpPosition(true, value.ToString());
                  }
                  else if (e.Key == Key.Enter)
                  {
                      popUpHour.IsOpen = true;
                      SetPopUpPosition(true, value.ToString());
                  }
                  else
                  {
                      // Only keys whose enum name is a single character get through here, which in
                      // practice means letters: Key.A gives "A" and opens the editor without hours
                      // selected, while Key.Space gives "Space" and is ignored; digit keys never
                      // get this far, since they were handled above.
                      string strValue = e.Key.ToString();
                      if (strValue.Length == 1)
                      {
                          popUpHour.IsOpen = true;
                          SetPopUpPosition(false, strValue);
                      }
                  }


            }
        }

        private decimal tempValue;
        private string tempText;

        /// <summary>
        /// Returns true when the external description is missing or has fewer than 4 characters;
        /// e.g. "" gives "Description required", "abc" gives "Description is too short", and "abcd"
        /// gives false. It sets the hint text and the red border on the editor as well.
        /// </summary>
        private bool ShowErrorMessage() 
        {
            string strMessage = null; 

            if ((ExternalDesTextBox.Text == null) || (ExternalDesTextBox.Text.Length == 0))
            {
                strMessage = "Description required"; 
            }

            if ((ExternalDesTextBox.Text != null) && (ExternalDesTextBox.Text.Length > 0 && ExternalDesTextBox.Text.Length<4))
            {
                strMessage = "Description is too short"; 
            }


            DescriptionRequired.Visibility = System.Windows.Visibility.Visible; 
            DescriptionRequired.Text = strMessage; 
            ExternalDesTextBox.BorderBrush = new SolidColorBrush(Colors.Red);
            if (strMessage != null)
            {
                return true; 
            }
            return false; 
        }

        /// <summary>
        /// Key handler for the editor's hour box.
        /// </summary>
        private void HourTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;

            decimal hour = 0;
            // Tab only shows the description hint when a description is required; it never blocks
            // the focus move.
            if (e.Key == Key.Tab)
            {
                if (MarkTextBlock.Visibility == System.Windows.Visibility.Visible)
                {
                    ShowErrorMessage(); 
                }
            }

            if (e.Key == Key.Enter)
            {
                // The hour text is pushed to its source first, before validation, so the source
                // gets it even if the popup stays open.
                txt.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                // A required but invalid description keeps the popup open and moves focus to the
                // external description box.
                if ((MarkTextBlock.Visibility == System.Windows.Visibility.Visible) && (ShowErrorMessage()))
                {
                    ExternalDesTextBox.Focus(); 
                }
                else
                {
                    // The popup closes only when the trimmed hour text parses as a decimal under
                    // the current culture; e.g. "abc" keeps it open.
                    if (Decimal.TryParse(txt.Text.Trim(), out hour))
                    {
                        popUpHour.IsOpen = false;

                        if (PopUpClosed != null)
                        {
                            // The hour was already pushed above; the descriptions are pushed only
                            // when someone listens to PopUpClosed.
                            ExternalDesTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                            InternalDesTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                            PopUpClosed(this, e);
                        }                    
                    }
                }
            }
            // Escape closes without pushing any binding, so edits not yet committed are not
            // written back.
            if (e.Key == Key.Escape)
            {
                popUpHour.IsOpen = false;
                IsEscape = true;
                if (PopUpClosed != null)
                    PopUpClosed(this, e);
            }
        }

        /// <summary>
        /// Enter in either description box pushes all three bindings, then closes the popup unless
        /// a required description fails ShowErrorMessage; unlike the hour box, it does not require
        /// the hour text to parse.
        /// </summary>
        private void DesTextBox_KeyDown(object sender, KeyEventArgs e)
        {
            TextBox txt = sender as TextBox;

            if (e.Key == Key.Enter)
            {
                HourTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                ExternalDesTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();
                InternalDesTextBox.GetBindingExpression(TextBox.TextProperty).UpdateSource();

                if ((MarkTextBlock.Visibility == System.Windows.Visibility.Visible) && 
                    (e.Key == Key.Enter) && (ShowErrorMessage()))
                {

                }
                else
                {
                    popUpHour.IsOpen = false;

                    if (PopUpClosed != null)
                    {
                        PopUpClosed(this, e);
                    }
                }
            }
            else
                if (e.Key == Key.Escape)
                {
                    popUpHour.IsOpen = false;
                    IsEscape = true;
                    if (PopUpClosed != null)
                        PopUpClosed(this, e);
                }
        }

        /// <summary>
        /// Repositions on every resize of the editor, including its first layout after opening,
        /// when the first placement used zero sizes.
        /// </summary>
        private void OnMainGridSizeChanged(object sender, SizeChangedEventArgs e)
        {
            Size size = e.NewSize;
            double width = size.Width;
            SetPopUpPosition(width);
        }

        /// <summary>
        /// Returns how far an editor of the given width would extend past the host's right edge
        /// when its left edge is aligned with the content presenter border; e.g. host width 800,
        /// border at X=700 and width 250 leave 100 pixels of room, so 150 is returned. It returns 0
        /// before the template is applied or while the host or RootElement has zero size.
        /// </summary>
        double ArrangePopup(double poppupWith)
        {
            double ddd = 0;
            if ((popUpHour != null) && (outsidePopupCanvas != null))
            {
                System.Windows.Interop.Content content = Application.Current.Host.Content;
                double hostWidth = content.ActualWidth;     //ширина головного окна
                double hostHeight = content.ActualHeight;   //высота головного окна

                double width = RootElement.ActualWidth;
                double height = RootElement.ActualHeight;

                if (hostHeight != 0.0 &&
                    hostWidth != 0.0 &&
                    width != 0.0 &&
                    height != 0.0)
                {
                    GeneralTransform gtr = null;
                    // Any exception, including the one from a missing ContentPresenterBorder part,
                    // leaves gtr null and makes the method return 0.
                    try
                    {
                        gtr = elementContentPresenterBorder.TransformToVisual(null);
                    }
                    catch { }

                    if (gtr != null)
                    {
                        Point point00 = new Point(0, 0);
                        Point point10 = new Point(1, 0);
                        Point point01 = new Point(0, 1);

                        Point point00Transformed = gtr.Transform(point00);
                        Point point10Transformed = gtr.Transform(point10);
                        Point point01Transformed = gtr.Transform(point01);
                        double transformedX = point00Transformed.X;
                        double transformedY = point00Transformed.Y;

                        double heightBelow = this.ActualHeight;
                        double widthBelow = this.ActualWidth;

                        double heightAboveLocal = double.NaN;
                        if (double.IsInfinity(heightAboveLocal) ||
                            double.IsNaN(heightAboveLocal))
                        {
                            // heightAboveLocal always starts as NaN, so it becomes three fifths of
                            // the page height not taken by this control; e.g. (600-20)*3/5=348.
                            heightAboveLocal = (hostHeight - heightBelow) * 3.0 / 5.0;
                        }
                        width = Math.Min(width, hostWidth);
                        height = Math.Min(height, heightAboveLocal);

                        width = Math.Max(widthBelow, width);

                        double PopupWorldX = transformedX;
                        // Clamps the left edge so the width fits the page; e.g. host 800, X 700
                        // and width 250 move it to 550, and never below 0.
                        if (hostWidth < PopupWorldX + width)
                        {
                            PopupWorldX = hostWidth - width;
                            PopupWorldX = Math.Max(0.0, PopupWorldX);
                        }


                        bool below = true;
                        double PopupWorldY = transformedY + heightBelow;
                        // Flips above the control when there is no room below; if there is no room
                        // above either, it picks the side with more space by comparing
                        // transformedY with half the remaining page height.
                        if (hostHeight < PopupWorldY + height)
                        {
                            below = false;
                            PopupWorldY = transformedY - height;
                            if (PopupWorldY < 0.0)
                            {
                                if (transformedY < (hostHeight - heightBelow) / 2.0)
                                {
                                    below = true;
                                    PopupWorldY = transformedY + heightBelow;
                                }
                                else
                                {
                                    below = false;
                                    PopupWorldY = transformedY - height;
                                }
                            }
                        }


                        if (below)
                        {
                            heightAboveLocal = Math.Min(hostHeight - PopupWorldY, heightAboveLocal);
                        }
                        else
                        {
                            heightAboveLocal = Math.Min(transformedY, heightAboveLocal);
                        }

                        // The popup's own offsets are zeroed so that the editor's placement comes
                        // only from the Canvas.Left and Canvas.Top values set in SetPopUpPosition.
                        popUpHour.HorizontalOffset = 0;
                        popUpHour.VerticalOffset = 0;

                        Matrix matrix = Matrix.Identity;
                        matrix.M11 = (point10Transformed.X - point00Transformed.X);
                        matrix.M12 = (point10Transformed.Y - point00Transformed.Y);
                        matrix.M21 = (point01Transformed.X - point00Transformed.X);
                        matrix.M22 = (point01Transformed.Y - point00Transformed.Y);

                        // Identity offsets are 0, so these become minus the border's page
                        // position, cancelling its translation while keeping its scale and
                        // rotation.
                        matrix.OffsetX = matrix.OffsetX - point00Transformed.X;
                        matrix.OffsetY = matrix.OffsetY - point00Transformed.Y;

                        MatrixTransform memTransform = new MatrixTransform();
                        memTransform.Matrix = matrix;

                        outsidePopupCanvas.RenderTransform = memTransform;

                        popUpHour.HorizontalAlignment = HorizontalAlignment.Left;
                        popUpHour.VerticalAlignment = VerticalAlignment.Top;

                        // Measures the room to the right of the border's left edge; the overflow
                        // is 0 whenever the given width fits in it.
                        double right = point00Transformed.X;
                        if (content.ActualWidth - right < poppupWith)
                        {
                            ddd = poppupWith - (content.ActualWidth - right);
                        }


                    }
                }
            }

            return ddd;
        }

        private void HourEditControl_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// Plays the highlight animation only when both the storyboard and the highlight element
        /// are set.
        /// </summary>
        private void HourEditControl_MouseEnter(object sender, MouseEventArgs e)
        {
            if ((enterStory != null) && (highlightFramework != null))
            {
                enterStory.Begin();
            }
        }

        private void HourEditControl_MouseLeave(object sender, MouseEventArgs e)
        {
            if ((leaveStoryBoard != null) && (highlightFramework != null))
            {
                leaveStoryBoard.Begin();
            }
        }

        private void HourTextBox_BindingValidationError(object sender, ValidationErrorEventArgs e)
        {
            TextBox txt = sender as TextBox;


        }
    }



}
