/*
 * Declares a data grid column type that adds nothing to its generic base, which takes TextBlock
 * and ComboBox as type arguments.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace WorkBook.UI.Controls.CustomControls
{
    public class DataGridComboBoxColumn :
    DataGridBoundColumn<TextBlock, ComboBox>
    {
        /// <summary>
        /// Empty body, so construction is only the implicit call to the base's parameterless
        /// constructor.
        /// </summary>
        public DataGridComboBoxColumn()
        {
        }
    }

}
