/*
 * Sets DataGrid column headers from translation keys attached to each column. A column's key is
 * looked up in the Strings.Translations dictionary when that dictionary exists; otherwise the key
 * is treated as the name of a static property on Strings, and that property's value becomes the
 * header. Columns without a key, or with a key absent from the dictionary, keep their current
 * header.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using WorkBook.SharedResources.Language;

namespace WorkBook.Client.Controls
{
    public static class DataGridTranslation
    {
        /// <summary>
        /// The default is an empty string, so columns never given a key are skipped during
        /// translation.
        /// </summary>
        public static readonly DependencyProperty TranslationKeyProperty =
            DependencyProperty.RegisterAttached("TranslationKey", typeof (string), typeof (DataGridTranslation),
                                                new PropertyMetadata(string.Empty));

        public static string GetTranslationKey(DependencyObject obj)
        {
            return (string) obj.GetValue(TranslationKeyProperty);
        }

        public static void SetTranslationKey(DependencyObject obj, string value)
        {
            obj.SetValue(TranslationKeyProperty, value);
        }

        public static void DoTranslation(this DataGrid dataGrid)
        {
            // A null grid is ignored; otherwise its columns are translated.
            if (dataGrid != null)
            {
                dataGrid.Columns.DoTranslation();
            }
        }

        public static void DoTranslation(this IEnumerable<DataGridColumn> columns)
        {
            foreach (var dataGridColumn in columns)
            {
                var key = dataGridColumn.GetValue(TranslationKeyProperty) as string;
                if (!string.IsNullOrEmpty(key))
                {
                    if (Strings.Translations != null)
                    {
                        if (Strings.Translations.ContainsKey(key))
                        {
                            dataGridColumn.Header = Strings.Translations[key];
                        }
                    }
                    else
                    {
                        // The key must name a static property of Strings, read through reflection
                        // with no instance.
                        dataGridColumn.Header =
                            typeof (Strings).GetProperty(key).GetValue(null, null);
                    }
                }
            }
        }
    }
}
