namespace WorkBook.Client.Converter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Data;
    using WorkBook.Server.Services.TimeAndExpense.Disbursement;

    /// <summary>
    /// Converter class for showing ReimbursementType 
    /// objects description, or returning an 
    /// reimbursementType object from an integer
    /// </summary>
    public class ReimbursementTypeConverter : System.Windows.Data.IValueConverter
    {
        /// <summary>
        /// Set only by the string constructor. When it is non-null, Convert returns the matched
        /// ReimbursementType object instead of its description.
        /// </summary>
        private string typeObject;

        public ReimbursementTypeConverter()
        { }

        public ReimbursementTypeConverter(string type)
        {
            typeObject = type;
        }

        /// <summary>
        /// Matches corresponding reimbursementType object description for 
        /// entryId   integer.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // int.Parse throws on text that is not a whole number, so the bound value must be
                // an integer id.
                int id = int.Parse(value.ToString());
                // The lookup list comes in as the binding parameter, and it must be exactly a
                // List<ReimbursementType> for any match to happen.
                if (parameter != null && parameter is List<ReimbursementType>)
                {
                    IList<ReimbursementType> reimbursementTypeList = parameter as List<ReimbursementType>;
                    ReimbursementType reimbursementType = reimbursementTypeList.Where(c => c.MatID == id).FirstOrDefault();

                    if (typeObject == null)
                    {
                        if (reimbursementType != null)
                        {
                            return reimbursementType.MatDescription;
                        }
                    }
                    else
                    {
                        // In object mode this can be null when no type has the id.
                        return reimbursementType;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns the integer id of the
        // specific reimbursement type object
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // A null value returns null, and the cast below throws if the value is
            // not a ReimbursementType.
            if (value != null && !String.IsNullOrEmpty(value.ToString()))
            {
                return ((ReimbursementType)value).MatID;
            }

            return null;
        }
    }
}
