using System;
using System.Runtime.Serialization;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

/// <summary>
/// Not a table. It is filled from query results, and only UnUsed is computed.
/// </summary>
[DatabaseTable(false)]
public class RequiredCheckListItems
{
	/// <summary>
	/// The checklist item id
	/// </summary>
	public int Id { get; set; }
	/// <summary>
	/// The label of the checklist item
	/// </summary>
	public string Label { get; set; }
	/// <summary>
	/// The id of the checklist that the item is associated with
	/// </summary>
	[ForeignKeyInformation(typeof(CheckList))]
	public int CheckListId { get; set; }
	/// <summary>
	/// Get the title for the checklist that the item is associated with
	/// </summary>
	public string CheckListTitle { get; set; }
	/// <summary>
	/// Used to determine if a required checklist item has been completed
	/// </summary>
	public bool UnUsed
	{
		// True unless both UpdateDate and UpdateResourceId are set. For example, a date with no
		// resource still counts as unused.
		get
		{
			if (UpdateDate.HasValue)
			{
				// A date alone is not enough to count as used; an editor must also be recorded.
				return !UpdateResourceId.HasValue;
			}

			return true;
		}
	}
	/// <summary>
	/// Used internally to determine if a required checklist item has been completed
	/// </summary>
	[IgnoreDataMember]
	public int? UpdateResourceId { get; set; }
	/// <summary>
	/// Used internally to determine if a required checklist item has been completed
	/// </summary>
	[IgnoreDataMember]
	public DateTime? UpdateDate { get; set; }
}
