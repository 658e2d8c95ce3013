/*
 * Maps an integer id to a display name by scanning the list passed as the binding parameter, which
 * may hold resources, resource activity types or employees. The list's runtime type decides which
 * id field is compared and which name field is returned. Each name found is returned with one
 * leading space. Null comes back for a null value, a missing or unrecognised parameter, or an id
 * with no match.
 */
using System;
using System.Windows.Data;
using System.Collections.Generic;
using WorkBook.Server.Services.PipelineManagement;


namespace WorkBook.Client.Converter
{
    public class ActivityPipelineConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (value != null)
            {
                // The value is parsed before the parameter is checked, so non-integer text throws
                // even when no list is given.
                var ressourceId = int.Parse(value.ToString());

                if (parameter != null)
                {
                    // The parameter must be a List of one of the three types (or a subclass of
                    // one); arrays and other collections match no branch and yield null.
                    if (parameter is List<Ress>)
                    {
                        IList<Ress> listOfResources = parameter as List<Ress>;
                        // A linear scan where the first resource whose RessID equals the id wins,
                        // so duplicate ids resolve to the earliest entry.
                        foreach (Ress res in listOfResources)
                        {
                            if (res.RessID == ressourceId)
                            {
                                return " " + res.RessNavn;
                            }
                        }
                    }
                    else if (parameter is List<ResActivityType>)
                    {
                        var resActivityTypes = parameter as List<ResActivityType>;
                        foreach (ResActivityType resActivityType in resActivityTypes)
                        {
                            // Activity types are matched on ResourceActivityTypeId and named by
                            // ActivityName; e.g. id 4 matching "Welding" returns " Welding".
                            if (resActivityType.ResourceActivityTypeId == ressourceId)
                            {
                                return " " + resActivityType.ActivityName;
                            }
                        }
                    }
                    else if (parameter is List<EmpList>)
                    {
                        var listOfEmployees = parameter as List<EmpList>;
                        foreach (EmpList emp in listOfEmployees)
                        {
                            if (emp.EmpId == ressourceId)
                            {
                                return " " + emp.EmpName;
                            }
                        }
                    }
                }
            }
            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
