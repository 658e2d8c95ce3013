/*
 * Builds each cell's display or editing element for a DataGrid bound column, using the generic
 * type T for display and T1 for editing. The overridden generate methods record which of the two
 * is wanted in EditMode and then share one creation path. That path reuses the cell's current
 * content when it already has the right type; otherwise it builds a new one, styles it, hooks its
 * Loaded event and raises CreateElementCompleted. The column also tracks the last cell it
 * generated for and whether any of its cells has focus.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using Infrastructure.Helper;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// T is created for display cells and T1 for editing cells; both must have a constructor that
    /// ReflectionHelper.CreateObject can use with a null argument.
    /// </summary>
    public class OldDataGridBoundColumn<T, T1> : System.Windows.Controls.BrowserRuntime.DataGridBoundColumn
        where T : FrameworkElement
        where T1 : FrameworkElement
    {
        #region Events
        /// <summary>
        /// Raised with the loaded element itself as sender.
        /// </summary>
        public event EventHandler ElementLoaded;
        /// <summary>
        /// Raised right after ElementLoaded, with the column as sender instead of the element.
        /// </summary>
        public event EventHandler Loaded;
        /// <summary>
        /// Raised only when a new element has been created, not when existing content is reused.
        /// </summary>
        protected event CreateElementHandler CreateElementCompleted;
        #endregion



        #region Members
        protected delegate void CreateElementHandler(object sender, DataGridCellEventArgs e);
        #endregion

        
        #region Properties

        /// <summary>
        /// The binding of the column's cells, as the Binding it is (WPF's column holds it as a BindingBase; the
        /// columns read its Path, as the browser runtime's Binding property let them).
        /// </summary>
        public new Binding Binding
        {
            // The "as" cast makes this read null when the base holds some other BindingBase, such
            // as a MultiBinding.
            get { return base.Binding as Binding; }
            set { base.Binding = value; }
        }

        /// <summary>
        /// Set to the last cell for which an element was generated with a non-null data item.
        /// </summary>
        public DataGridCell CurrentCell { get; protected set; }

        /// <summary>
        /// A single flag for the whole column, kept by the cell focus handlers.
        /// </summary>
        public bool IsFocus { get; set; }

        /// <summary>
        /// CreateElement reads this to choose between T1 and T, so it must be set before that call.
        /// </summary>
        public bool EditMode { get; protected set; }

        #endregion



        #region Public Method

        /// <summary>
        /// The row argument is not used; this only raises the loaded events again, with the element
        /// as sender and null event args.
        /// </summary>
        public virtual void Refresh(FrameworkElement element, DataGridRow row)
        {
            OnElementLoaded(element, null);
        }
        #endregion



        #region Protected Methods

        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            // Initilize for cell style  
            InitilizeCellDefaultStyle(cell);

            // Must come before CreateElement, which reads EditMode to pick T1.
            this.EditMode = true;
            return this.CreateElement(cell, dataItem);
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            this.EditMode = false;
            return this.CreateElement(cell, dataItem);
        }
        
        /// <summary>
        /// Returns the editing element unchanged; no unedited value is captured here.
        /// </summary>
        protected override object PrepareCellForEdit(FrameworkElement editingElement, RoutedEventArgs editingEventArgs)
        {
            return editingElement;
        }

        protected void OnCreateElementCompleted(DataGridCell cell, FrameworkElement control, object dataItem, bool editElement)
        {
            if (this.CreateElementCompleted != null)
            {
                DataGridCellEventArgs eventArgs = new DataGridCellEventArgs
                {
                    Cell = cell,
                    Control = control,
                    DataItem = dataItem,
                    EditElement = editElement
                };
                this.CreateElementCompleted(this, eventArgs);
            }
        }

        /// <summary>
        /// The column's Binding is a BindingBase under WPF; a column bound with a Binding is
        /// copied as above.
        /// </summary>
        protected Binding CopyBinding(BindingBase binding)
        {
            // The explicit cast throws InvalidCastException for any BindingBase that is not a
            // Binding.
            return CopyBinding((Binding)binding);
        }

        protected Binding CopyBinding(Binding binding)
        {
            // Builds a new Binding that copies only the properties listed below.
            Binding result = new Binding();
            result.BindsDirectlyToSource = binding.BindsDirectlyToSource;
            result.Converter = binding.Converter;
            result.ConverterCulture = binding.ConverterCulture;
            result.ConverterParameter = binding.ConverterParameter;
            result.FallbackValue = binding.FallbackValue;
            result.Mode = binding.Mode;
            result.NotifyOnValidationError = binding.NotifyOnValidationError;
            result.Path = binding.Path;

            // RelativeSource, ElementName and Source are copied only when set, because WPF lets a
            // Binding use only one of them as its source.
            if (binding.RelativeSource != null)
            {
                result.RelativeSource = binding.RelativeSource;
            }

            if (binding.ElementName != null)
            {
                result.ElementName = binding.ElementName;
            }

            if (binding.Source != null)
            {
                result.Source = binding.Source;
            }
            result.StringFormat = binding.StringFormat;
            result.TargetNullValue = binding.TargetNullValue;
            result.UpdateSourceTrigger = binding.UpdateSourceTrigger;
            result.ValidatesOnDataErrors = binding.ValidatesOnDataErrors;
            result.ValidatesOnExceptions = binding.ValidatesOnExceptions;
            result.ValidatesOnNotifyDataErrors = binding.ValidatesOnNotifyDataErrors;
            return result;
        }
        #endregion



        #region Private Methods
        private FrameworkElement CreateElement(DataGridCell cell, object dataItem)
        {
            FrameworkElement content = null;

            // With a null data item nothing is created or hooked, and null is returned.
            if (dataItem != null)
            {
                content = this.GetCellContent(dataItem);
                // A new element is made only when the current content has the wrong type; for
                // example, entering edit mode on a cell that shows a T finds no T1, so a T1 is
                // created.
                if ((this.EditMode && (!(content is T1))) || (!EditMode && (!(content is T))))
                {
                    Type type = this.EditMode ? typeof(T1) : typeof(T);
                    FrameworkElement element = (FrameworkElement)ReflectionHelper.CreateObject(type, null);
                    content = element;

                    // initilize control
                    InitilizeControl(element, this.EditMode);

                    // Initilize event handler
                    element.Loaded += new RoutedEventHandler(this.OnElementLoaded);

                    // Raise create element completed
                    OnCreateElementCompleted(cell, element, dataItem, this.EditMode);
                }

                // These run on every call, even when the content is reused, so each call adds one
                // more subscription to the cell.
                cell.GotFocus += new RoutedEventHandler(this.Cell_GotFocus);
                cell.LostFocus += new RoutedEventHandler(this.Cell_LostFocus);

                this.CurrentCell = cell;
            }

            return content;
        }

        private void OnElementLoaded(object sender, RoutedEventArgs e)
        {
            if (this.ElementLoaded != null)
            {
                this.ElementLoaded(sender, e);
            }

            if (this.Loaded != null)
            {
                this.Loaded(this, e);
            }
        }
        /// <summary>
        /// InitilizeCellDefaultStyle use for first time maybe element was not created.
        /// </summary>
        private void InitilizeCellDefaultStyle(DataGridCell cell)
        {
            // Applied each time an editing element is generated, before any element exists for the
            // cell.
            cell.Style = this.CellStyle;
        }
        private void InitilizeControl(FrameworkElement control, bool editElement)
        {
            if (editElement)
            {
                control.Style = this.EditingElementStyle;
            }
            else
            {
                control.Style = this.ElementStyle;
            }

            // Makes the control fill the whole cell.
            control.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
            control.VerticalAlignment = System.Windows.VerticalAlignment.Stretch;
            control.Style = (editElement) ? this.EditingElementStyle : this.ElementStyle;
        }
        
        private void Cell_LostFocus(object sender, RoutedEventArgs e)
        {
            this.IsFocus = false;
        }

        private void Cell_GotFocus(object sender, RoutedEventArgs e)
        {
            this.IsFocus = true;
        }
        #endregion
    }
}
