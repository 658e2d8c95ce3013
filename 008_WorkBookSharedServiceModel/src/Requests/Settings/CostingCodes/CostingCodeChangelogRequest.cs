/*
 * Declares four GET-typed requests. Each answers with a list of InfrastructureDTO.TableChangeLog
 * entries and carries an optional Date. Only CostingCodeChangeLogInternalRequest adds a required
 * LogType, and only it carries a Restrict attribute. None of the four has a route attribute, and
 * the three public ones have identical members, so ServiceStack tells them apart by request type
 * alone. A Date that is not sent stays null.
 */
using ServiceStack;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.Core.Infrastructure;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.CostingCodes
{
    /// <summary>
    /// VisibilityTo None keeps this request off the metadata pages, and AccessTo InProcess accepts
    /// it only from in-process calls, not from external HTTP requests.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class CostingCodeChangeLogInternalRequest : IReturn<IList<InfrastructureDTO.TableChangeLog>>, IGet
    {
        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(
            Name = "Date",
            Description = "Date from",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            ParameterType = "body"
        )]
        public DateTime? Date { get; set; }

        /// <summary>
        /// LogType Id
        /// </summary>
        [ApiMember(
            Name = "LogType",
            Description = "LogType Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path"
        )]
        public int LogType { get; set; }
    }

    /// <summary>
    /// Same shape as the client and company variants below: only an optional Date, documented as a
    /// date-time in the body.
    /// </summary>
    public class CostingCodeChangeLogCodeRequest : IReturn<IList<InfrastructureDTO.TableChangeLog>>, IGet
    {
        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(
            Name = "Date",
            Description = "Date from",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            ParameterType = "body"
        )]
        public DateTime? Date { get; set; }
    }

    public class CostingCodeChangeLogClientRequest : IReturn<IList<InfrastructureDTO.TableChangeLog>>, IGet
    {
        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(
            Name = "Date",
            Description = "Date from",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            ParameterType = "body"
        )]
        public DateTime? Date { get; set; }
    }

    public class CostingCodeChangeLogCompanyRequest : IReturn<IList<InfrastructureDTO.TableChangeLog>>, IGet
    {
        /// <summary>
        /// Date from
        /// </summary>
        [ApiMember(
            Name = "Date",
            Description = "Date from",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            ParameterType = "body"
        )]
        public DateTime? Date { get; set; }
    }
}
