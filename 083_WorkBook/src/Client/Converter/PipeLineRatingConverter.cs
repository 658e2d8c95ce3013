/*
 * Resolves an integer id to a display name in one of three lookup modes. The mode is fixed by the
 * string passed to the constructor: "Rating" maps RatingId to RatingName, "Responsible" maps EmpId
 * to EmpName, and "Status" maps StatusId to StatusName. In every mode the binding parameter must
 * be the list of that mode's items. An id that is not found, a null value or a null parameter
 * gives null.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.PipelineManagement;

namespace WorkBook.Client.Converter
{
    /// <summary>
    /// With the parameterless constructor the mode stays null, no branch matches, and Convert
    /// returns null for every value.
    /// </summary>
    public class PipeLineRatingConverter : IValueConverter
    {
        /// <summary>
        ///  PipeLineRatingConverter
        /// </summary>
        public PipeLineRatingConverter() { }

        /// <summary>
        ///  PipeLineRatingConverter
        /// </summary>
        public PipeLineRatingConverter(string typeConverter)
        {
            this.typeConverter = typeConverter;
        }

        /// <summary>
        /// Compared by exact, case-sensitive text; anything other than "Rating", "Responsible" or
        /// "Status" makes Convert return null.
        /// </summary>
        private string typeConverter;

        /// <summary>
        ///  Rating
        /// </summary>
        public object Convert(object value,Type targetType,object parameter,CultureInfo culture)
        {
            if (value != null)
            {
                if (typeConverter != null && typeConverter == "Rating")
                {
                    // The value must be a boxed int, because this direct cast does not convert
                    // strings or other numeric types.
                    int ratingID = (int)value;
                    if (parameter != null)
                    {
                        // The parameter must be exactly a List of ManagementPipelineRating; the
                        // first item with a matching RatingId supplies the name.
                        List<ManagementPipelineRating> listManagementPipelineRating = parameter as List<ManagementPipelineRating>;
                        var itemManagementPipelineRating = listManagementPipelineRating.Where(c => c.RatingId == ratingID).FirstOrDefault();
                        if (itemManagementPipelineRating != null)
                        {
                            return itemManagementPipelineRating.RatingName;
                        }
                    }
                }
                if (typeConverter != null && typeConverter == "Responsible")
                {
                    int empId = (int)value;
                    if (parameter != null)
                    {
                        // In Responsible mode the value is an employee id, looked up in a List of
                        // EmpList.
                        List<EmpList> listEmpList = parameter as List<EmpList>;
                        var itemEmpList = listEmpList.Where(c => c.EmpId == empId).FirstOrDefault();
                        if (itemEmpList != null)
                        {
                            return itemEmpList.EmpName;
                        }
                    }
                }
                if (typeConverter != null && typeConverter == "Status")
                {
                    int empId = (int)value;
                    if (parameter != null)
                    {
                        // In Status mode the value is compared against StatusId of a List of
                        // ManagementPipelineStatus.
                        List<ManagementPipelineStatus> listManagementPipelineStatus = parameter as List<ManagementPipelineStatus>;
                        var itemManagementPipelineStatus = listManagementPipelineStatus.Where(c => c.StatusId == empId).FirstOrDefault();
                        if (itemManagementPipelineStatus != null)
                        {
                            return itemManagementPipelineStatus.StatusName;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// null
        /// </summary>
        public object ConvertBack(object value,Type targetType, object parameter,CultureInfo culture)
        {
            // There is no mapping from a name back to an id; any edit sends null to the source.
            return null;
        }
    }
}
