/*
 * Attached property that ties a report parameter name to the Name of each element it is set on.
 * The links are kept in one static dictionary shared by all elements.
 * ReportingEngine.GetParameterFromControl asks GetControlName for those names and then searches
 * the current page for them. Entries are only ever added, never removed.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Windows.Data;
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel;
using System.Collections;

namespace WorkBook.Client.Reporting
{
    /// <example>
    /// XAML Binding Example:
    /// <code >
    /// <TextBox x:Name="Textbox1" helper:ReportingAttachmentProperty.ParameterName="ActiveResourceId"/>
    /// </code>
    /// </example>

    public class ReportingAttachmentProperty
    {
        /// <summary>
        /// The change callback does the registering, so setting the value in XAML or through
        /// SetParameterName records the element.
        /// </summary>
        public static readonly DependencyProperty ParameterNameProperty =
            DependencyProperty.RegisterAttached(
                "ParameterName"
                , typeof(string)
                , typeof(ReportingAttachmentProperty)
                , new PropertyMetadata(null, ParameterNamePropertyChanged));

        /// <summary>
        /// Init the dictionary storing the parameter pairs
        /// </summary>
        private static IDictionary<string, List<string>> dictionary = new Dictionary<string, List<string>>();


        public static string GetParameterName(DependencyObject obj)
        {
            return (string)obj.GetValue(ParameterNameProperty);
        }

        public static void SetParameterName(DependencyObject obj, string value)
        {
            obj.SetValue(ParameterNameProperty, value);
        }

        /// <summary>
        /// Gets the Control name(s) associated with the Parameter name
        /// </summary>
        /// <param name="parameterName"></param>
        /// <returns></returns>
        public static string[] GetControlName(string parameterName)
        {
            // An unknown parameter name throws rather than returning an empty array; a known one
            // gives a new array in registration order.
            if (dictionary.ContainsKey(parameterName)) return dictionary[parameterName].ToArray();
            throw new ArgumentException(string.Format("Could not find the parameter name \"{0}\".", parameterName));
        }

        /// <summary>
        /// Parameters the name property changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.Windows.DependencyPropertyChangedEventArgs"/> instance containing the event data.</param>
        protected static void ParameterNamePropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            // Only FrameworkElements with a non-null value register; setting the value back to
            // null removes nothing.
            var textblock = sender as FrameworkElement;
            if (e.NewValue != null && textblock != null)
            {
                string value = e.NewValue.ToString();
                if (string.IsNullOrEmpty(value)) throw new ArgumentNullException("ReportingAttachmentProperty.ParameterName");
                // An unnamed element throws outside the designer, since it could not be found by
                // name later. In the designer it is registered under its empty name.
                if(string.IsNullOrEmpty(textblock.Name)&&!DesignerProperties.GetIsInDesignMode(Application.Current.RootVisual))
                    throw new ArgumentNullException(value, "Can not add reporting parameter to a control without a name");

                // Setting the property again on an element with the same Name adds that name a
                // second time, so a list can hold duplicates.
                if (dictionary.ContainsKey(value))
                    dictionary[value].Add(textblock.Name);
                else dictionary.Add(value, new List<string> { textblock.Name });
            }
        }



    }
}
