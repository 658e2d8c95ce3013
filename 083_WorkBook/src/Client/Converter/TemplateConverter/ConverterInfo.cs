namespace WorkBook.Client.Converter.TemplateConverter
{
    using System;
    using System.Globalization;


    /// <summary>
    /// Info class for converters
    /// </summary>
    public class ConverterInfo<T>
    {
        /// <summary>
        /// Id of Item to convert 
        /// </summary>
        public object BindingValue { get; set; }

        /// <summary>
        /// Item to convert display to
        /// </summary>
        public T Item { get; set; }

        /// <summary>
        /// The target type, parameter and culture are the ones passed to IValueConverter.Convert.
        /// </summary>
        public Type TargetType { get; set; }

        public object Parameters { get; set; }

        public CultureInfo Culture { get; set; }
    }
}
