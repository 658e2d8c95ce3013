/*
 * Extends GenericFinanceAccountReport with a nullable period start date and a currency code
 * string, and is marked DatabaseTable(false).
 */
using System;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    [DatabaseTable(false)]
    public class Report216DTO : GenericFinanceAccountReport
    {
        public DateTime? PerStartDate { get; set; }

        public string CurrencyCode { get; set; }
    }
}
