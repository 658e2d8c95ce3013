/*
 * Maps a phase number to its phase in a List<TaskPh> passed as the converter parameter. It returns
 * either the phase name or the TaskPh object itself, depending on which constructor was used.
 * ConvertBack turns a TaskPh back into its PhsNo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Server.Services.JobBook.Scheduling;

namespace WorkBook.Client.Converter
{
    public class PhaseTaskConverter : IValueConverter
    {
        /// <summary>
        /// Only nullness matters: any non-null string makes Convert return the matched TaskPh
        /// instead of its PhsName.
        /// </summary>
        private string valueReturn;

        public PhaseTaskConverter()
        {
        }

        public PhaseTaskConverter(string valueReturn)
        {
            this.valueReturn = valueReturn;
        }

        #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // int.Parse throws on non-integer text. A null value, a parameter that is not a
                // List<TaskPh>, or no matching PhsNo all give null.
                int phaseTask = int.Parse(value.ToString());
                if (parameter != null && parameter is List<TaskPh>)
                {
                    var phasesTasks = parameter as List<TaskPh>;
                    foreach (TaskPh phaseTaskItem in phasesTasks)
                    {
                        // If numbers repeat, the first phase with the number wins.
                        if (phaseTaskItem.PhsNo == phaseTask)
                        {
                            if (valueReturn == null)
                            {
                                return phaseTaskItem.PhsName;
                            }

                            return phaseTaskItem;
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Anything other than a TaskPh, including a name string, converts back to null.
            if (value is TaskPh)
            {
                TaskPh phaseTask = value as TaskPh;
                return phaseTask.PhsNo;
            }
            return null;
        }

        #endregion
    }
}
