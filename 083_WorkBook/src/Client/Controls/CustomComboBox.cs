/*
 * A ComboBox subclass that subscribes to its own GotFocus and LostFocus in the constructor. Each
 * handler checks whether the box sits directly inside a DataGridCell and, if so, reads that cell
 * into a local; neither handler changes any state.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;


namespace WorkBook.Client.Controls
{
    public class CustomComboBox : ComboBox
    {
        public CustomComboBox()
            : base()
        {
            // These handlers are attached only to this instance, so the sender they receive is the
            // box itself.
            base.LostFocus += new RoutedEventHandler(CustomComboBox_LostFocus);
            base.GotFocus += new RoutedEventHandler(CustomComboBox_GotFocus);
        }

        void CustomComboBox_GotFocus(object sender, RoutedEventArgs e)
        {
            if(sender is ComboBox)
            {
                var combobox = sender as CustomComboBox;

                if(combobox.Parent != null )
                {
                    // Parent is only the immediate logical parent, so a box nested deeper inside a
                    // cell fails this check.
                    if(combobox.Parent is DataGridCell)
                    {
                        var temp = combobox.Parent;
                    }
                }
            }
        }

        void CustomComboBox_LostFocus(object sender, RoutedEventArgs e)
        {
            if(sender is ComboBox)
            {
                var combobox = sender as CustomComboBox;

                if(combobox.Parent != null )
                {
                    if(combobox.Parent is DataGridCell)
                    {
                        var temp = combobox.Parent;
                    }
                }
            }
        }
    }
}
