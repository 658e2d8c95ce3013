using System;
using System.Collections;
using System.Reflection;
using System.Windows.Controls;
using WorkBook.UI.Controls.CustomControls;

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Grid column whose bound value is the SelectedValuePath value of one item of ItemsSource:
    /// the cell shows that item's DisplayMemberPath text, the editor is a WBAutoCompleteComboBox (an editable ComboBox).
    /// </summary>
    public class WBAutoCompleteColumn : DataGridBoundColumn<TextBlock, WBAutoCompleteComboBox>
    {
        public WBAutoCompleteColumn()
        {
            this.CreateElementCompleted += new CreateElementHandler(OnCreateElementCompleted);
        }

        /// <summary>
        /// A dependency property, as the views bind it ({Binding ...} sets only a dependency property). The list it is
        /// given is held wrapped, as the editor's box holds it (WBAutoCompleteComboBox.WrapItemsSource).
        /// </summary>
        public static readonly System.Windows.DependencyProperty ItemsSourceProperty =
            System.Windows.DependencyProperty.Register("ItemsSource", typeof(IEnumerable), typeof(WBAutoCompleteColumn),
                new System.Windows.PropertyMetadata(null, null, (d, value) => WBAutoCompleteComboBox.WrapItemsSource((IEnumerable)value)));

        public IEnumerable ItemsSource
        {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }

        public string DisplayMemberPath { get; set; }

        public string SelectedValuePath { get; set; }

        /// <summary>
        /// When set, the member of an item that the row's value is matched against; SelectedValuePath then names the row's
        /// value (the column's binding path when it has no Binding).
        /// </summary>
        public string SelectedValueMemberPath { get; set; }

        private string ItemValuePath
        {
            get { return this.SelectedValueMemberPath ?? this.SelectedValuePath; }
        }

        private System.Windows.Data.BindingBase RowBinding
        {
            get
            {
                if (this.Binding == null && this.SelectedValueMemberPath != null && this.SelectedValuePath != null)
                    return new System.Windows.Data.Binding(this.SelectedValuePath);
                return this.Binding;
            }
        }

        /// <summary>The name the grid's handlers know the column by (as WBDecimalColumn's ColumnName).</summary>
        public string ColumnName { get; set; }

        /// <summary>The object the column was made for (DimensionsHelper keeps the column's Dimension here).</summary>
        public object Tag { get; set; }

        /// <summary>Handed to the editor's WBAutoCompleteComboBox.Clearable; true, as the combo box's own default.</summary>
        public bool Clearable { get; set; } = true;

        /// <summary>
        /// Binding of the cells' background, set on the shown and the editing element of each cell against its row
        /// (DimensionsHelper binds a mandatory dimension's cells to a light yellow brush); none when null.
        /// </summary>
        public System.Windows.Data.Binding Background { get; set; }

        /// <summary>Whether the user may move the column to another place: the column's CanUserReorder under the name the hour list's markup gives it.</summary>
        public bool CanUserPlaceColumns
        {
            get { return this.CanUserReorder; }
            set { this.CanUserReorder = value; }
        }

        /// <summary>Handed to the UseLayoutRounding of each cell's shown and editing element (a column is no FrameworkElement).</summary>
        public bool UseLayoutRounding { get; set; }

        public event SelectionChangedEventHandler SelectionChanged;
        // The form of the column the residual cost codes' markup uses: the item member matched against the row's value
        // (SelectedValuePath), the item member shown (DisplayMemberPath) and the row's member (the column's two-way Binding).
        public string ItemsSourcePath
        {
            get { return this.SelectedValuePath; }
            set { this.SelectedValuePath = value; }
        }

        public string TextPath
        {
            get { return this.DisplayMemberPath; }
            set { this.DisplayMemberPath = value; }
        }

        public string BindingPath
        {
            get { return this.Binding == null ? null : this.Binding.Path.Path; }
            set { this.Binding = new System.Windows.Data.Binding(value) { Mode = System.Windows.Data.BindingMode.TwoWay }; }
        }

        /// <summary>The editor is drawn without its border.</summary>
        public bool Borderless { get; set; }

        /// <summary>Handed to the editor's MaxDropDownHeight when set.</summary>
        public double MaxDropDownHeight { get; set; } = double.NaN;

        /// <summary>When it has columns, the drop-down shows each item as a table row of these columns.</summary>
        public System.Collections.ObjectModel.Collection<WBPopUpTableColumn> PopupTableColumns { get; } = new System.Collections.ObjectModel.Collection<WBPopUpTableColumn>();

        /// <summary>Raised, with the column as sender, when a cell's element is made (as Loading).</summary>
        public event System.Windows.RoutedEventHandler Loaded;


        /// <summary>Raised, with the column as sender, before a cell's element is made (callers fill ItemsSource here).</summary>
        public event System.Windows.RoutedEventHandler Loading;

        /// <summary>When set, a cell that is not being edited shows this template's content (against its row) in place of the TextBlock.</summary>
        public System.Windows.DataTemplate CellTemplate { get; set; }

        /// <summary>Raised, with the editor as sender, when the editor's drop-down list has closed.</summary>
        public event System.Windows.RoutedPropertyChangedEventHandler<bool> DropDownClosed;

        /// <summary>
        /// The DisplayMemberPath text of the item whose SelectedValuePath value equals value;
        /// the value's own text when no item matches.
        /// </summary>
        public string GetTextForBindingValue(object value)
        {
            if (value == null)
                return string.Empty;

            var item = this.FindItem(value);
            if (item == null)
                return value.ToString();

            var text = GetPropertyValue(item, this.DisplayMemberPath);
            return text == null ? string.Empty : text.ToString();
        }

        protected override System.Windows.FrameworkElement GenerateElement(DataGridCell cell, object dataItem)
        {
            this.RaiseLoading();
            if (this.CellTemplate == null)
                return base.GenerateElement(cell, dataItem);

            var element = (System.Windows.FrameworkElement)this.CellTemplate.LoadContent();
            element.DataContext = dataItem;
            return element;
        }

        protected override System.Windows.FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            this.RaiseLoading();
            return base.GenerateEditingElement(cell, dataItem);
        }

        /// <summary>
        /// When set, the binding whose value a shown cell's TextBlock displays (in place of the item that the bound value names).
        /// </summary>
        public System.Windows.Data.Binding DisplayText { get; set; }

        /// <summary>
        /// Fills a shown cell's TextBlock for its row: the DisplayText binding when set, else the DisplayMemberPath
        /// text of the item that the row's bound value names (a column with its own lookup overrides this).
        /// </summary>
        protected virtual void SetTextBlockBinding(TextBlock tb, object item)
        {
            if (this.DisplayText != null)
            {
                tb.SetBinding(TextBlock.TextProperty, CopyBinding(this.DisplayText));
            }
            else if (this.RowBinding != null)
            {
                var value = GetPropertyValue(item, ((System.Windows.Data.Binding)this.RowBinding).Path.Path);
                tb.Text = this.GetTextForBindingValue(value);
            }
        }

        /// <summary>An item template of one table row: a TextBlock per PopupTableColumns entry, bound to its member, of its fixed width.</summary>
        private System.Windows.DataTemplate CreatePopupTableTemplate()
        {
            var row = new System.Windows.FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            foreach (var column in this.PopupTableColumns)
            {
                var text = new System.Windows.FrameworkElementFactory(typeof(TextBlock));
                if (column.Width.IsAbsolute)
                    text.SetValue(System.Windows.FrameworkElement.WidthProperty, column.Width.Value);
                text.SetValue(TextBlock.TextAlignmentProperty, column.TextAlignment);
                text.SetValue(System.Windows.FrameworkElement.MarginProperty, new System.Windows.Thickness(2, 0, 2, 0));
                text.SetBinding(TextBlock.TextProperty, new System.Windows.Data.Binding(column.BindingPath));
                row.AppendChild(text);
            }
            return new System.Windows.DataTemplate { VisualTree = row };
        }

        private void RaiseLoading()
        {
            if (this.Loading != null)
                this.Loading(this, new System.Windows.RoutedEventArgs());
            if (this.Loaded != null)
                this.Loaded(this, new System.Windows.RoutedEventArgs());
        }

        private object FindItem(object value)
        {
            if (this.ItemsSource == null)
                return null;

            foreach (var item in this.ItemsSource)
            {
                if (item != null && Equals(GetPropertyValue(item, this.ItemValuePath), value))
                    return item;
            }

            return null;
        }

        private static object GetPropertyValue(object item, string path)
        {
            if (string.IsNullOrEmpty(path))
                return item;

            foreach (var member in path.Split('.'))
            {
                if (item == null)
                    return null;
                PropertyInfo pi = item.GetType().GetProperty(member);
                item = pi == null ? null : pi.GetValue(item, null);
            }
            return item;
        }

        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            if (this.UseLayoutRounding && e.Control != null)
                e.Control.UseLayoutRounding = true;

            if (e.EditElement)
            {
                var comboBox = e.Control as ComboBox;
                if (comboBox != null)
                {
                    comboBox.IsEditable = true;
                    var autoComplete = comboBox as WBAutoCompleteComboBox;
                    if (autoComplete != null)
                        autoComplete.Clearable = this.Clearable;
                    if (this.Background != null)
                        comboBox.SetBinding(Control.BackgroundProperty, this.Background);
                    comboBox.ItemsSource = this.ItemsSource;
                    if (this.PopupTableColumns.Count > 0)
                    {
                        comboBox.ItemTemplate = this.CreatePopupTableTemplate();
                        TextSearch.SetTextPath(comboBox, this.DisplayMemberPath);
                    }
                    else
                        comboBox.DisplayMemberPath = this.DisplayMemberPath;
                    comboBox.SelectedValuePath = this.ItemValuePath;
                    if (this.Borderless)
                        comboBox.BorderThickness = new System.Windows.Thickness(0);
                    if (!double.IsNaN(this.MaxDropDownHeight))
                        comboBox.MaxDropDownHeight = this.MaxDropDownHeight;
                    if (this.RowBinding != null)
                        comboBox.SetBinding(ComboBox.SelectedValueProperty, CopyBinding(this.RowBinding));
                    comboBox.SelectionChanged += (s, args) =>
                    {
                        if (this.SelectionChanged != null)
                            this.SelectionChanged(s, args);
                    };
                    comboBox.DropDownClosed += (s, args) =>
                    {
                        if (this.DropDownClosed != null)
                            this.DropDownClosed(s, new System.Windows.RoutedPropertyChangedEventArgs<bool>(true, false));
                    };
                }
            }
            else
            {
                var textBlock = e.Control as TextBlock;
                if (textBlock != null)
                {
                    textBlock.DataContext = e.DataItem;
                    if (this.Background != null)
                        textBlock.SetBinding(TextBlock.BackgroundProperty, this.Background);
                    this.SetTextBlockBinding(textBlock, e.DataItem);
                }
            }
        }
    }
}
