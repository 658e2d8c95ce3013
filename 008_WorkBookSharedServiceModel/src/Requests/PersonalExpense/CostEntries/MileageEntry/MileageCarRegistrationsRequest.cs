/*
 * Declares the request messages for car registrations used by mileage: list, single read, patch,
 * delete and an internal delete. The GET and the DELETE for one registration share the path
 * /personalexpense/mileage/carregistrationnumber/{Id}. ServiceStack picks between them by HTTP
 * verb and fills Id from the path. Each class's IReturn type fixes what a typed client
 * deserializes the reply into.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.MileageEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.MileageEntry
{
	[Route("/personalexpense/mileage/carregistrationnumbers", "GET", Summary = "Gets all the mileage car registrations for a specfic user. Will default to current user.")]
	public class MileageCarRegistrationsRequest : IReturn<List<MileageCarRegistration>>
	{
        /// <summary>
        /// Nullable, so an omitted value arrives as null rather than 0.
        /// </summary>
        [ApiMember(Name = "ResourceId", Description = "ResourceId", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = false)]
        public int? ResourceId { get; set; }
	}

	[Route("/personalexpense/mileage/carregistrationnumber/{Id}", "GET", Summary = "Gets a specific mileage car registration")]
	public class MileageCarRegistrationRequest : IReturn<MileageCarRegistration>
	{
        [ApiMember(Name = "Id", Description = "Id of the Mileage car registration", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
	}

    /// <summary>
    /// The path has no placeholder, so the Patch map is the whole input. Its values travel as
    /// strings whatever the target field's type.
    /// </summary>
    [Route("/personalexpense/mileage/carregistrationnumber/", "PATCH")]
    public class MileageCarRegistrationPatchRequest : IReturn<MileageCarRegistration>
    {
        [ApiMember(Name = "Patch", Description = "Patch object", ParameterType = "query", DataType = "Dictionary<string,string> ", IsRequired = true)]
        public System.Collections.Generic.Dictionary<string, string> Patch { get; set; }
    }

    [Route("/personalexpense/mileage/carregistrationnumber/{Id}", "DELETE", Summary = "Deletes a specific mileage car registration")]
    public class MileageCarRegistrationDeleteRequest : IReturn<bool>
    {
        [ApiMember(Name = "Id", Description = "Id of the Mileage car registration", ParameterType = "query", DataType = "integer", Format = "int32", IsRequired = true)]
        public int Id { get; set; }
    }

    /// <summary>
    /// This message has no Route and its access is limited to in-process calls, so only code
    /// running in the same host can send it. It is also hidden from metadata pages. It is the
    /// internal counterpart of the DELETE message above.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
    public class MileageCarRegistrationDeleteInternalRequest : IReturn<bool>
    {
        public int Id { get; set; }
    }
    
}
