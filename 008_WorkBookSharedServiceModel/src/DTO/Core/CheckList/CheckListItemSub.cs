using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

[Alias("CheckListItemSub")]
public class CheckListItemSub
{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		/// <summary>
		/// The CheckListItem.CheckListItemSubs reference resolves through this column.
		/// </summary>
		[ForeignKeyInformation(typeof(CheckListItem))]
		public int CheckListItemId { get; set; }
		//IntVal is used for sub field value where user can select one or more options in a series of options (register articles with checkboxes,
		//regigster articles with dropdown where user can diable an existing register article articles etc)
		public int? IntVal { get; set; }
		//End value of the text field for the checklist item subfield
		public string SubLabel { get; set; }
		/// <summary>
		/// Stored in column IsSelected.
		/// </summary>
		[Alias("IsSelected")]
		public bool Selected { get; set; }
}
