using ServiceStack;
using ServiceStack.Web;
using System.IO;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry
{
	/// <summary>
	/// Generic update request to add receipts to expense entry. Populates the receipt in DTO, see https://github.com/ServiceStack/ServiceStack/wiki/New-Api.
	/// </summary>
	[Route("/personalexpense/expenseentry/receipt", Verbs = "POST")]
	public class ExpenseEntryReceiptUpdateRequest : IReturn<DTO.PersonalExpense.CostEntries.ExpenseEntry.ExpenseEntry>, IRequiresRequestStream
	{
		/// <summary>
		/// Id of the cost entry.
		/// </summary>
		[ApiMember(Name = "Id", Description = "Id of the expense entry.", IsRequired = true)]
		public int Id { get; set; }

		/// <summary>
		/// If uploading a file, a file extension has to be specified in path. File will be uploaded as a receipt to specified expense entry
		/// </summary>
		[ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = false, Description = "File to upload.")]
		public Stream RequestStream { get; set; }

		/// <summary>
		/// If uploading a file, a file extension has to be specified in path. File will be uploaded as a receipt to specified expense entry
		/// </summary>
		[ApiMember(Name = "FileExtension", ParameterType = "path", DataType = "string", IsRequired = false, Description = "File extension of the uploaded file")]
		public string FileExtension { get; set; }

		/// <summary>
		/// Receipt archive id. If users wish to move or copy receipts from the archive
		/// </summary>
		[ApiMember(Name = "ReceiptArchiveId", Description = "Receipt archive to move/copy from. Depending on users user setting.", IsRequired = false)]
		public int? ReceiptArchiveId { get; set; }
	}
}
