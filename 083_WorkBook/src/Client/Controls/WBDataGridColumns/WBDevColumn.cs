#region Using

using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using WorkBook.UI.Controls.CustomControls;

// ReSharper disable RedundantNameQualifier

#endregion

namespace WorkBook.Client.Controls.WBDataGridColumns
{
    /// <summary>
    /// Represents встроенный класс, предназначенный для вывода TextBox
    /// </summary>
    public class WBDevColumn : DataGridBoundColumn<Grid, TextBox>, WorkBook.UI.Controls.CustomControls.ISearchableColumn
    {
        // The text block of the last display cell made (see OnCreateElementCompleted).
        private TextBlock textBlock;

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public WBDevColumn()
        {
            // Display text is bound to the column's textBlock field, not to e.Control, so the Grid
            // itself gets no binding here.
            CreateElementCompleted += OnCreateElementCompleted;
            IsEnable = true;
            HeaderStyle = Application.Current.Resources["WBHeaderTop"] as Style;
            CellStyle = Application.Current.Resources["WBDataGridCellStyle"] as Style;
            TextBlockStyle = Application.Current.Resources["WBColumnTextBlock"] as Style;
            ElementStyle = Application.Current.Resources["GridFillCell"] as Style;
            EditingElementStyle = Application.Current.Resources["WBDataGridEditingCellTextBox"] as Style;
        }
        #endregion
        /// <summary>
        /// Property indicating status edit column (editable or not)
        /// </summary>
        public bool IsEnable { get; set; }

        public Style TextBlockStyle { get; set; }


        /// <summary>
        /// Evevt handler when cell style is created
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">dataGridCellEventArgs</param>
        private void OnCreateElementCompleted(object sender, DataGridCellEventArgs e)
        {

            if (!e.EditElement)
            {
                // The display grid shows the text in a text block of TextBlockStyle.
                textBlock = new TextBlock { Style = TextBlockStyle };
                ((Grid)e.Control).Children.Add(textBlock);
                // If textBlock has not been set, display cells are left without text; the editing
                // TextBox is bound either way.
                if (this.textBlock != null && this.Binding != null)
                {
                    Binding newBinding = CopyBinding(this.Binding);
                    this.textBlock.SetBinding(System.Windows.Controls.TextBlock.TextProperty, newBinding);
                }
            }
            else
            {
                TextBox textBox = e.Control as TextBox;
                if (textBox != null && this.Binding != null)
                {
                    Binding newBinding = CopyBinding(this.Binding);
                    textBox.SetBinding(TextBox.TextProperty, newBinding);
                }
            }
        }

        #region ISearchable Members
        /// <summary>
        /// Методя события Searchable
        /// </summary>
        /// <param name="o">объект Searchable</param>
        /// <returns>String</returns>
        public string GetSearchString(object o)
        {
            // Only the binding path used as a single property name on the item's own type is
            // found; a nested path such as "A.B" returns null and gives an empty string.
            var propInfo = o.GetType().GetProperty(this.Binding.Path.Path);
            if (propInfo != null)
            {
                var propValue = propInfo.GetValue(o, null);
                // A null property value gives an empty string, so search never sees null.
                return propValue != null ? propValue.ToString() : string.Empty;
            }
            return string.Empty;
        }

        /// <summary>
        /// Свойство объекта Searchable
        /// </summary>
        public bool Searchable { get; set; }

        #endregion
    }


}
