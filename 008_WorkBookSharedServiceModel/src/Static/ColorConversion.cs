namespace WorkBook.Shared.ServiceModel.Static
{
    /// <summary>
    /// Colour values as the report setups store them (FormatBackColor, a long holding a 32-bit ARGB colour).
    /// </summary>
    public static class ColorConversion
    {
        /// <summary>
        /// True when the value is a 32-bit ARGB colour (0 to 0xFFFFFFFF: alpha, red, green and blue, one byte each).
        /// </summary>
        public static bool ValidateIfArgb(long value)
        {
            return value >= 0 && value <= uint.MaxValue;
        }
    }
}
