namespace WorkBook.Client.Converter.TemplateConverter
{
    using System;

    /// <summary>
    /// Attribute class used for certain converter properties for locating
    /// object in array of objects compared to the value
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class ConverterInfoAttribute : Attribute
    {
        #region ConverterInfoAttribute - CONSTRUCTOR
        /// <summary>
        /// Names the property on the items that is compared with the bound value to find the Item.
        /// </summary>
        public ConverterInfoAttribute(string bindingProperty)
        {
            BindingProperty = bindingProperty;
        }
        #endregion

        public string BindingProperty { get; set; }
    }
}
