/*
 * Shows a search criterion's argument as display text. When the argument is an integer and the
 * criterion has enum sources, the matching source's Name replaces the raw id. Otherwise the
 * argument text is shown as it is, and a null value gives an empty string.
 */
using System;
using System.Globalization;
using System.Windows.Data;
using System.Linq;
using WorkBook.Server.Services.PipelineManagement.ResourceSearches;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PipelineManagement.ResourceSearches;

namespace WorkBook.Client.Converter.ResourceSearches
{
    public class ArgumentTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var argument = string.Empty;
            if (value != null)
            {
                SearchExpressionCriteriaView searchExpressionCriteriaView = value as SearchExpressionCriteriaView;
                argument = searchExpressionCriteriaView.Argument;
                // Only arguments that UtilsHelper.IsIntValue accepts are treated as enum ids; free
                // text is shown unchanged.
                if (!string.IsNullOrEmpty(argument) && UtilsHelper.IsIntValue(argument))
                {
                    if (searchExpressionCriteriaView.EnumInfoSources != null && searchExpressionCriteriaView.EnumInfoSources.Count() > 0)
                    {
                        // IDs are compared as strings, so an argument of "07" would not match an
                        // ID of "7", and an unmatched id is shown as the raw number.
                        var enumInfoSource = searchExpressionCriteriaView.EnumInfoSources.FirstOrDefault(x => x.ID == argument);
                        if (enumInfoSource != null)
                        {
                            argument = enumInfoSource.Name;
                        }
                    }
                }
            }
            return argument;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
