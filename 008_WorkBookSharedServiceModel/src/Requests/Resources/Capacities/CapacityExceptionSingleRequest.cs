/*
 * Fetches a single capacity exception profile by its id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities  {
    /// <summary>
    /// The {Id} placeholder fills the Id property, so GET /resource/capacity/exception/7 asks for
    /// profile 7.
    /// </summary>
    [Route("/resource/capacity/exception/{Id}",
		Verbs = "GET",
		Summary = "Gets a single capacity exception profile from its id")]
	public class CapacityExceptionSingleRequest : IReturn<CapacityException> {

		/// <summary>
		/// Id of the capacity profile
		/// </summary>
		[ApiMember(Name = "Id",
		Description = "Id of the capacity profile",
		ParameterType = "path",
		DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }

	}

}
