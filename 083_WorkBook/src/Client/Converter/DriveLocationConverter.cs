/*
 * Specializes the shared TemplateConverter for DriveLocation items. It matches an item whose LocID
 * equals the bound value and shows either the location's Description or the whole item, depending
 * on which constructor was used.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Converter.TemplateConverter;
using WorkBook.Server.Services.TimeAndExpense.Mileage;

namespace WorkBook.Client.Converter
{
    [ConverterInfoAttribute("LocID")]
    public class DriveLocationConverter : TemplateConverter<DriveLocation>
    {
        /// <summary>
        /// Only whether this is null matters. Passing any UIElement makes DisplayFormat return the
        /// item itself instead of its Description, and the element is not otherwise used.
        /// </summary>
        private UIElement typeOf;

        public DriveLocationConverter()
        {
        }

        public DriveLocationConverter(UIElement type)
        {
            this.typeOf = type;
        }

        protected override bool CompareKey(DriveLocation item, object value)
        {
            // value.Equals follows the boxed type of value, so a key of a different numeric type
            // or a string never matches. An item with LocID -1 is never matched, even when the
            // value is -1.
            if (value.Equals(item.LocID) && item.LocID != -1)
            {
                return true;
            }

            return false;
        }

        protected override object DisplayFormat(ConverterInfo<DriveLocation> converterInfo)
        {
            if (converterInfo.Item != null)
            {
                if (typeOf == null)
                    return converterInfo.Item.Description;
                else
                    return converterInfo.Item;
            }

            return null;
        }
    }
}
