/*
 * Maps an employee id to an employee for display by scanning the list supplied as the
 * ConverterParameter, and maps a selected employee back to its id. The constructor argument
 * decides whether Convert returns the Emp object, as selection controls need, or only its name;
 * ConvertBack expects that object.
 */
using System;
using System.Collections.Generic;
using System.Windows.Data;
using System.Globalization;
using WorkBook.Server.Services.Setup;
using System.Windows.Controls;

namespace WorkBook.Client.Converter
{
    public class CapPlanEmpConveter : IValueConverter
    {
        /// <summary>
        /// Set only by the one-argument constructor; the exact text "Object" makes Convert return
        /// the Setup Emp itself.
        /// </summary>
        private string typeConverter;

        #region IValueConverter Members

        public CapPlanEmpConveter()
        {
        }

        public CapPlanEmpConveter(string type)
        {
            typeConverter = type;
        }
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {

            if (value != null)
            {
                // The value must be integer text; a non-numeric value makes int.Parse throw
                // FormatException.
                var empId = int.Parse(value.ToString());

                if (parameter != null)
                {

                    if (parameter is List<Emp>)
                    {
                        var listEmp = parameter as List<Emp>;

                        foreach (var item in listEmp)
                        {
                            if (item.EmpId == empId)
                            {
                                if (typeConverter == "Object")
                                    return item;
                                else
                                    return item.EmpName;
                            }
                        }
                    }
                    else if (parameter is List<WorkBook.Server.Services.Setup.CustomerSettings.Emp>)
                    {
                        // Employees from CustomerSettings always yield the name, whatever
                        // typeConverter holds; in both lists the first id match wins.
                        var listEmp = parameter as List<WorkBook.Server.Services.Setup.CustomerSettings.Emp>;

                        foreach (var item in listEmp)
                        {
                            if (item.EmpId == empId)
                            {
                                return item.EmpName;
                            }
                        }                    
                    }
                    
                }
            }

            return null;
        }

       

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // Only a Setup Emp converts back to its EmpId; any other value gives null.
                if (value is Emp)
                {
                    var emp = value as Emp;
                    return emp.EmpId;
                }
            }
            return null;
        }

        #endregion
    }
}
