using System.Windows;
using System.Windows.Data;
using System.Windows.Markup;

namespace WorkBook.Client
{
    /// <summary>
    /// Helpers of the grids' export and search (WBTemplateColumn, WBButtonColumn).
    /// </summary>
    public static partial class WBExportTools
    {
        /// <summary>
        /// Evaluates a column's binding against one row outside the visual tree: Target holds the value the binding gives
        /// for the row (through its converter and format, in the given language).
        /// </summary>
        public class BindingEvaluator : FrameworkElement
        {
            public static readonly DependencyProperty TargetProperty =
                DependencyProperty.Register("Target", typeof(object), typeof(BindingEvaluator), new PropertyMetadata(null));

            public BindingEvaluator(object source, Binding binding, XmlLanguage language)
            {
                if (language != null)
                    Language = language;
                DataContext = source;
                if (binding != null)
                {
                    SetBinding(TargetProperty, new Binding
                    {
                        Path = binding.Path,
                        Converter = binding.Converter,
                        ConverterParameter = binding.ConverterParameter,
                        ConverterCulture = binding.ConverterCulture,
                        StringFormat = binding.StringFormat,
                        Mode = BindingMode.OneTime,
                        Source = source
                    });
                }
            }

            public object Target
            {
                get { return GetValue(TargetProperty); }
            }
        }
    }
}
