/*
 * Requests the folder data of one company, identified by CompanyId, and is answered with a list of
 * ResourceFolderDataVisualization.
 */
using WorkBook.Shared.ServiceModel.DTO.FolderManagement;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Document;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Documents
{
	/// <summary>
	/// Restrict hides this type from metadata listings.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.MetadataApi)]
	public class GetCompanyFoldersInternalRequest : IReturn<List<ResourceFolderDataVisualization>>
	{
		public int CompanyId { get; set; }
	}
}
