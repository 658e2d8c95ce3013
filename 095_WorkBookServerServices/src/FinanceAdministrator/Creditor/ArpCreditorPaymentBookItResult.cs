/*
 * Holds three plain settable values from a creditor payment booking: an integer returnCode, a
 * journNo that stays null until assigned, and a checkCreated flag; it has no logic.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System;
    using System.ServiceModel.DomainServices.Hosting;
    using System.ServiceModel.DomainServices.Server;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Xml.Serialization;

    public class ArpCreditorPaymentBookItResult
    {
        public Int32 returnCode { get; set; }
        public Nullable<Int32> journNo { get; set; }
        public Boolean checkCreated { get; set; }
    }

}
