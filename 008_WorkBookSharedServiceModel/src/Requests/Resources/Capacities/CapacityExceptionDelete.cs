using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities  {
    /// <summary>
    /// Delete exception
    /// </summary>
    [Route("/resource/capacity/exception",
		Verbs = "Delete",
		Summary = "Deletes an exception based on a given ID")]
	public class CapacityExceptionDelete : IReturn<bool> {

        /// <summary>
        /// Id of event to delete
        /// </summary>
        [ApiMember(Name = "Id",
		Description = "Id of the exception to delete",
		ParameterType = "body",
		DataType = "integer", Format = "int32", IsRequired = true)]
		public int Id { get; set; }

	}
}
