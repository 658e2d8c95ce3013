/*
 * Holds one saved mail draft for a resource and accepts POST updates and DELETE on /mail/draft.
 * Alias attributes map its properties onto columns such as DraftId, UserId and EmailTo.
 * MailAttachments rows point back to it through DraftId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
namespace WorkBook.Shared.ServiceModel.DTO.MailCalendar
{	
	[Route("/mail/draft", Verbs = "POST", Summary = "Updates an existing mail draft")]
	[Route("/mail/draft", Verbs = "DELETE", Summary = "Delete an existing mail draft")]
	public class MailDraft
	{	
		[AutoIncrement, Alias("DraftId"), PrimaryKey]
		public int Id { get; set; }
		
		[Alias("UserId"), ForeignKeyInformation(typeof(Resource), nameof(Resource.Id))]
		public int ResourceId { get; set; }		
		public string Subject { get; set; }		
		[Alias("EmailTo")]
		public string To{ get; set; }		
		[Alias("EmailFrom")]
		public string From{ get; set; }		
		[Alias("EmailCC")]
		public string CC{ get; set; }		
		[Alias("EmailBCC")]
		public string BCC{ get; set; }		
		/// <summary>
		/// ForeignKeyInformation limits this value to wbEnum entries under the MailImportRefType
		/// header. ReferenceType, ReferenceId and ReferenceSubId are all nullable, so a draft can
		/// exist with no reference at all.
		/// </summary>
		[Alias("RefType"), ForeignKeyInformation(typeof(wbEnum), nameof(wbEnum.HeaderId), "", wbEnumHeader.MailImportRefType)]
		public int? ReferenceType{ get; set; }		
		[Alias("RefId")]
		public int? ReferenceId{ get; set; }		
		[Alias("ArchiveMail")]
		public bool Archive{ get; set; }
		[Alias("RefSubId")]
		public int?  ReferenceSubId{ get; set; }
		
	}
}
