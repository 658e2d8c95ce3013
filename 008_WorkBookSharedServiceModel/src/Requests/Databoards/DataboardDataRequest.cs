using System;
using System.Collections.Generic;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/{DataboardId}/Data", "GET", Summary = "Gets the data from a databoards SP")]
	[RequiresAnyRole("Agent","All")]
	public class DataboardDataRequest : DataboardDataBaseRequest, IReturn<object>
	{
	}

	/// <summary>
	/// Databoard data base request
	/// </summary>
	public abstract class DataboardDataBaseRequest
	{
		/// <summary>
		/// Databoard id
		/// </summary>
		[ApiMember(Name = "DataboardId", Description = "Id of the Databoard", IsRequired = true)]
		public Int32 DataboardId { get; set; }

		/// <summary>
		/// Parameters with id as key and value as value
		/// </summary>
		public Dictionary<Int32, String> Parameters { get; set; }
	}
}
