namespace WorkBook.Client.Controls.WBDataGridColumns {
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using WorkBook.UI.Controls.CustomControls;
    using System.Reflection;
    // The project-level alias is hidden here by the namespace import of System.Windows.Controls above (WPF's column).
    using DataGridTemplateColumn = System.Windows.Controls.BrowserRuntime.DataGridTemplateColumn;

    /// <summary>
    ///WBTemplateColumn
    /// </summary>
    public class WBTemplateColumn : DataGridTemplateColumn, ISearchableColumn {
        public WBTemplateColumn() {
            Searchable = true;
            //The column header top level style
            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
        }

        public Binding Binding { get; set; }
        public object Tag { get; set; }

        /// <summary>
        /// Tooltip of the column's cells: a non-empty string is shown as it is, a Binding is resolved against the row.
        /// A dependency property, as the views bind it ({Binding ...} sets only a dependency property); the getter hands
        /// back the Binding so set, for the rows.
        /// </summary>
        public static readonly DependencyProperty TooltipDescrProperty =
            DependencyProperty.Register("TooltipDescr", typeof(object), typeof(WBTemplateColumn), null);

        public object TooltipDescr
        {
            get { return (object)BindingOperations.GetBinding(this, TooltipDescrProperty) ?? GetValue(TooltipDescrProperty); }
            set { SetValue(TooltipDescrProperty, value); }
        }

        protected override FrameworkElement GenerateElement(DataGridCell cell, object dataItem) {
            FrameworkElement element = base.GenerateElement(cell, dataItem);
            if (element != null) {
                if (TooltipDescr is string && !string.IsNullOrEmpty((string)TooltipDescr)) {
                    ToolTipService.SetToolTip(element, TooltipDescr);
                }
                else if (TooltipDescr is Binding) {
                    TextBlock tooltip = new TextBlock() { DataContext = dataItem };
                    tooltip.SetBinding(TextBlock.TextProperty, (Binding)TooltipDescr);
                    ToolTipService.SetToolTip(element, tooltip);
                }
            }
            return element;
        }

        /// <summary>
        /// The binding path is tried first, then SortMemberPath. When neither names a property, the
        /// binding is evaluated against the row using the page's language.
        /// </summary>
        public string GetSearchString(object o) {
            PropertyInfo property = null;
            if (Binding != null) {
                property = o.GetType().GetProperty(Binding.Path.Path);
            }
            else if(!string.IsNullOrEmpty(SortMemberPath)) {
                property = o.GetType().GetProperty(SortMemberPath);
            }
            if (property != null) {
                object obj = property.GetValue(o, null);
                // A property that exists but holds null gives an empty string without falling back
                // to the evaluator.
                if (obj != null) {
                    return obj.ToString();
                }
            }
            else {
                WorkBook.Client.WBExportTools.BindingEvaluator evaluator = new WorkBook.Client.WBExportTools.BindingEvaluator(o, Binding, MainPage.Instance.Language);
                if (evaluator.Target != null) {
                    return evaluator.Target.ToString();
                }
            }
            return string.Empty;
        }

        public bool Searchable { get; set; }
    }
}
