using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Databoards;

namespace WorkBook.Shared.ServiceModel.Requests.Databoards
{
	/// <inheritdoc />
	[Route("/Databoard/Parameter/{Id}/Options", "GET", Summary = "Gets list row entries for an AutoComplete parameter")]
	public class DataboardParameterOptionsRequest : IReturn<List<DataboardParameterOptionVisualization>>
	{
		/// <inheritdoc />
		public int Id { get; set; }

		/// <summary>
		/// Parent for linked AutoComplete parameters. Optional.
		/// Either Id or Key
		/// </summary>
		public String ParentId { get; set; }
	}
}
