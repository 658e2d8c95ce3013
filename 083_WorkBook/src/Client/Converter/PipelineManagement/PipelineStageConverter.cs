/*
 * Maps a pipeline stage number to its text by finding the entry with that EnumVal in a List of
 * EnumDescr passed as the binding parameter. An empty string is returned when the value or
 * parameter is null or no entry matches.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Data;
using WorkBook.Server.Services.Authentication;

namespace WorkBook.Client.Converter.PipelineManagement
{
    public class PipelineStageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if(value!=null&&parameter!=null)
            {
                List<EnumDescr> pipelineStageDesc = parameter as List<EnumDescr>;
                // The value goes through ToString and int.Parse, so both a boxed int and a numeric
                // string work, while non-numeric text throws.
                var pipelineStage = int.Parse(value.ToString());
                var pipelineStageOne = pipelineStageDesc.FirstOrDefault(x => x.EnumVal == pipelineStage);
                if (pipelineStageOne != null)
                {
                    return pipelineStageOne.EnumDescr1;
                }
            }
            return string.Empty;
         }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
