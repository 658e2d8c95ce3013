/*
 * Plain holder for a single field name, with no behaviour.
 */
using System.Windows;

namespace WorkBook.UI.Controls.CustomControls
{
    public class FilterItem
    {
        public string FieldName { get; set; }
    }
}
