/*
 * Defines two attached properties that columns can carry. GroupByDefault defaults to false and
 * AllowCustomization defaults to true, so a column appears in the grouping window unless it is
 * marked false. Each property has a static getter and setter that read or write the value on any
 * DependencyObject.
 */
using System;
using System.Windows;

namespace WorkBook.Client.Controls
{
    public static class DataGridColumnProperties
    {
        public static readonly DependencyProperty GroupByDefaultProperty = DependencyProperty.RegisterAttached("GroupByDefault", typeof(bool), typeof(DataGridColumnProperties), new PropertyMetadata(false));

        public static bool GetGroupByDefault(DependencyObject obj)
        {
            return (bool)obj.GetValue(GroupByDefaultProperty);
        }

        public static void SetGroupByDefault(DependencyObject obj, Boolean value)
        {
            obj.SetValue(GroupByDefaultProperty, value);
        }


        /// <summary>
        /// The true default means columns must opt out of customization rather than opt in.
        /// </summary>
        public static readonly DependencyProperty AllowCustomizationProperty = System.Windows.DependencyProperty.RegisterAttached("AllowCustomization", typeof(bool), typeof(DataGridColumnProperties), new PropertyMetadata(true));

        public static bool GetAllowCustomization(DependencyObject obj)
        {
            return (bool)obj.GetValue(AllowCustomizationProperty);
        }

        public static void SetAllowCustomization(DependencyObject obj, Boolean value)
        {
            obj.SetValue(AllowCustomizationProperty, value);
        }
    }
}
