namespace WorkBook.Client.Converter.TemplateConverter
{
    /// <summary>
    /// Event arguments for converter event
    /// </summary>
    public class ConverterEventArgs<T>
    {
        /// <summary>
        /// Carries the converter state and whether conversion or display was requested.
        /// </summary>
        public ConverterEventArgs(ConverterInfo<T> converterInfo, ConvertType type)
        {
            ConverterInfo = converterInfo;
            Type = type;
        }

        /// <summary>
        /// ConverterInfo object.
        /// Contains value of converter and the item if any to convert
        /// </summary>
        public ConverterInfo<T> ConverterInfo { get; set; }

        /// <summary>
        /// The enum type that tells whether it is convertable or
        /// return display text
        /// </summary>
        public ConvertType Type { get; set; }
    }
}
