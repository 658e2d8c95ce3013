#region

using System;
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Dimension;

#endregion

namespace WorkBook.Shared.ServiceModel.Requests.Dimension
{
	/// <summary>
	///     The internal dimension values request
	/// </summary>
	[Restrict(AccessTo = RequestAttributes.InProcess, VisibilityTo = RequestAttributes.None)]
	public class DimensionValuesInternalRequest : IReturn<List<DimensionValue>>
	{
		/// <summary>
		/// Only reachable from in-process calls and hidden from metadata. Key names the kind of
		/// record the Ids refer to.
		/// </summary>
		public DimensionReferenceKey Key { get; set; }

		/// <summary>
		/// Ids of records of the kind given by Key. One list of dimension values comes back for the
		/// whole set.
		/// </summary>
		public List<Int32> Ids { get; set; }

		/// <summary>
		///     Skip the access check
		/// </summary>
		public Boolean SkipAccessCheck { get; set; }
	}
}
