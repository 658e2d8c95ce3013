/*
 * Maps a table with no alias, so OrmLite uses the class name as the table name. Each row links a
 * subscription customer and a resource to a date, a user agent string and an IP address.
 */
using ServiceStack.DataAnnotations;
using System;
using System.ComponentModel;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Subscriptions
{
    [Description("NoTest")]
    public class CDT_AdminPasswordRetrivalLog
    {
        /// <summary>
        /// The database assigns Id on insert, so callers leave it unset.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }
        [ForeignKeyInformation(typeof(SubscriptionCustomer), "Id", "", 0)]
        public int SubscriptionCustomerId { get; set; }
        [ForeignKeyInformation(typeof(DTO.Resources.Resource), "Id", "", 0)]
        public int ResourceId { get; set; }
        public DateTime Date { get; set; }
        public string UserAgent { get; set; }
        public string IPAddress { get; set; }
    }
}
