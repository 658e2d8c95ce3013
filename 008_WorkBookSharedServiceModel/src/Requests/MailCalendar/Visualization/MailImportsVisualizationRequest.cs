/*
 * Declares a GET endpoint listing imported mails bound to one entity, picked by a reference type
 * and a reference id. Both values come from the route path and are required; the optional Amount
 * comes from the query string.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar;
using WorkBook.Shared.ServiceModel.DTO.MailCalendar.Visualization;
using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.Requests.MailCalendar.Visualization
{
    /// <summary>
    /// ReferenceType takes the values 1 to 5 listed in its description, and ReferenceId is read
    /// according to that type. For example, /mail/visualization/imports/1/42 asks for mails bound
    /// to job 42. Amount is nullable, so leaving it out sends null instead of 0.
    /// </summary>
    [Route("/mail/visualization/imports/{ReferenceType}/{ReferenceId}", HttpMethods.Get, Summary = "Gets a list of imported mails by refence type and id")]
    public class MailImportsVisualizationRequest : IReturn<IEnumerable<MailImportVisualizationList>>
    {
        /// <summary>
        /// Type of binding for emails
        /// </summary>
        [ApiMember(Name = "ReferenceType", Description = "1 = Job, 2 = Resource, 3 = Pipeline, 4 = Arp, 5 = Task", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Id of binding reference
        /// </summary>
        [ApiMember(Name = "ReferenceId", Description = "The reference id for the given reference type", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int ReferenceId { get; set; }

        /// <summary>
        /// Amount of emails to return
        /// </summary>
        [ApiMember(Name = "Amount", Description = "The amount of email to return.", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? Amount { get; set; }
    }
}
