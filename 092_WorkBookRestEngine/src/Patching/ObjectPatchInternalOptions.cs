using ServiceStack;

namespace WorkBook.RestEngine.Patching
{
	/// <summary>
	/// The options an internal patch request hands to <see cref="ObjectPatcher.PatchToReturnDTOAsync{T}"/> (055's task
	/// PatchInternal fills them from TaskPatchInternalRequest).
	/// </summary>
	public class ObjectPatchInternalOptions
	{
		/// <summary>False answers no object (the patch is still written).</summary>
		public bool ReturnData { get; set; } = true;

		public bool AllowEditExternal { get; set; }

		public int? TicketOpenNewAssignedResource { get; set; }

		public bool SkipAccessCheck { get; set; }

		public bool? SkipRunAutomaticCapacityCalculation { get; set; }
	}

	/// <summary>
	/// Asks for the patcher a service patches its objects with (055's task PatchInternal resolves it with the PATCH verb);
	/// answered by <see cref="PatchService"/>.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	public class PatchRequest : IReturn<ObjectPatcher>
	{
		/// <summary>
		/// Leaves out of every patch the fields that name a resource (a foreign key to the Resource table), as the task
		/// patch asks for a consultant.
		/// </summary>
		public bool ExcludePatchFieldsRelatedToResource { get; set; }
	}

	/// <summary>Answers <see cref="PatchRequest"/> with a patcher on the request's connection and session.</summary>
	public class PatchService : WorkBookService
	{
		public ObjectPatcher Patch(PatchRequest request) =>
			new ObjectPatcher(_dbConnector, _configurationFromDb, _userSessionProvider)
			{
				ExcludePatchFieldsRelatedToResource = request.ExcludePatchFieldsRelatedToResource
			};
	}
}
