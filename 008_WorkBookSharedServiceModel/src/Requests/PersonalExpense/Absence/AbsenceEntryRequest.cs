/*
 * Declares request DTOs for changing the comment on absence registrations, deleting registrations
 * and requests, and reading, deleting and patching absence codes. Each class pairs a ServiceStack
 * route and verb with a response type through IReturn, and the ApiMember attributes feed the
 * generated API description. The last DTO has no route and is limited to in-process calls, so only
 * server code running in the same process can ask for restricted code data for a list of
 * employees.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Absence;
using WorkBook.Shared.ServiceModel.DTO.Settings.Absence;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.Absence
{
    /// <summary>
    /// The record id travels in the body, not the route, so a single POST path serves every
    /// registration, and the declared response is an AbsenceRegistrations object.
    /// </summary>
    [Route("/personalexpense/absence/registrations", "POST")]
    public class AbsenceEntryUpdateCommentRequest : IReturn<AbsenceRegistrations>
    {
        [ApiMember(Name = "Id", Description = "Id of record for which to change comment", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }

        [ApiMember(Name = "Comment", Description = "New comment for absence entry", DataType = "string", IsRequired = true)]
        public string Comment { get; set; }
    }

    /// <summary>
    /// Delete absence registration
    /// </summary>
    [OpenApiExport]
    [Route("/personalexpense/absence/registrations/{Id}", "DELETE")]
    public class AbsenceEntryDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given absence entry", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Delete absence requests
    /// </summary>
    [Route("/personalexpense/absence/requests/{id}", "DELETE")]
    public class AbsenceRequestDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of a given absence requests", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Get a code
    /// </summary>
    [Route("/settings/absence/code/{Id}", "GET")]
#pragma warning disable SA1649
    public class AbsenceCodeRequest : IReturn<AbsenceCode>
#pragma warning restore SA1649
    {
        [ApiMember(Name = "Id", Description = "Id of a given code", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Delete a given code
    /// </summary>
    [Route("/settings/absence/code/{Id}", "DELETE")]
#pragma warning disable SA1649
    public class AbsenceCodeDeleteRequest : IReturn<bool>
#pragma warning restore SA1649
    {
        [ApiMember(Name = "Id", Description = "Id of a given code", ParameterType = "path", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// Patch a code
    /// </summary>
    [Route("/settings/absence/code", "PATCH")]
#pragma warning disable SA1649
    public class AbsenceCodePatchRequest : IReturn<AbsenceCode>
#pragma warning restore SA1649
    {
        /// <summary>
        /// Keys and values are both strings, so converting each entry to a field's real type is
        /// left to whatever handles the patch. The DTO has no id property of its own, so any key
        /// naming the target code can only travel inside this dictionary.
        /// </summary>
        [ApiMember(Name = "Patch", Description = "The patch object", ParameterType = "Query", DataType = "Dictionary<string,string>", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }

#pragma warning disable SA1649
    /// <summary>
    /// VisibilityTo None keeps this DTO out of the public metadata, and AccessTo InProcess rejects
    /// any call that does not start inside the hosting process.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class AbsenceCodeRestrictedDataInternalRequest : IReturn<AbsenceCodeRestrictedData>
#pragma warning restore SA1649
    {
        [ApiMember(Description = "List of employee ids", DataType = "integer", Format = "int32", IsRequired = true)]
        public List<int> Ids { get; set; }
    }
}
