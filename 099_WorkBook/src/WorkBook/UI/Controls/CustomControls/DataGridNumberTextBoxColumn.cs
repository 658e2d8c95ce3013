using System;
using System.Windows;
using System.Windows.Data;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// Custom DataGridTemplateColumn which will support formatting, it uses a TextBlock for view 
    /// mode and a Numeric TextBox for Edit mode
    /// </summary>
    public class DataGridNumberTextBoxColumn : DataGridBoundColumn<TextBlock,TextBox>
    {
        public DataGridNumberTextBoxColumn()
            : base()
        {
            // The handler runs for every cell element the base class creates, in both view and
            // edit mode.
            CreateElementCompleted += new CreateElementHandler(DataGridNumberTextBoxColumn_CreateElementCompleted);
        }

        /// <summary>
        /// Format string property which will be used when displaying the control for both Edit and View
        /// </summary>
        public string Format { get; set; }

        /// <summary>
        /// This method is called when the control for the cell is ready. In this case we will only set some properties. The databinding process
        /// is handled by the base class
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void DataGridNumberTextBoxColumn_CreateElementCompleted(object sender, DataGridCellEventArgs e)
        {
            if (Binding != null)
            {
                // Each cell gets its own Binding instance, so changing the converter here never
                // alters the column's shared Binding.
                Binding b = CopyBinding(this.Binding);  // Copy current Binding so that multiple controls can bind to this template without interferring

                // Only a binding without a converter gets the decimal formatter; a binding
                // that already has a converter keeps it.
                if (b.Converter == null)                // If no binding converter is set we use ours, the format string will be passed as a parameter
                {
                    b.Converter = new Converters.DecimalFormatConverter();
                    b.ConverterParameter = Format;
                }
                                                        
                if (e.EditElement)
                {
                    /// set properties for edit mode
                    TextBox tb = e.Control as TextBox;
                    if (tb != null)
                    {
                        // The edit box stretches and aligns left, while the view text block aligns
                        // right, so numbers shift side when editing starts.
                        tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Stretch;
                        tb.HorizontalContentAlignment = HorizontalAlignment.Left;
                        tb.SetBinding(TextBox.TextProperty, b);
                    }
                }
                else
                {
                    /// set properties for view mode
                    TextBlock tb = e.Control as TextBlock;
                    if (tb != null)
                    {
                        tb.HorizontalAlignment = System.Windows.HorizontalAlignment.Right;
                        tb.SetBinding(TextBlock.TextProperty, b);
                    }
                }
            }
        }
    }
}
