/*
 * Declares a request hidden from metadata and callable only internally; it carries an employee id
 * and a date and returns a list of ints.
 */
using System;
using System.Collections.Generic;
using ServiceStack;
namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.Internal)]
    public class RemoveBookingsPastDateInternalRequest : IReturn<List<int>>
    {
        public int EmployeeId { get; set; }
        public DateTime Date { get; set; }
    }
}
