using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

/// <summary>
/// CheckListItems is an OrmLite Reference property. It is filled only by reference-loading calls,
/// which match items on CheckListItem.CheckListId.
/// </summary>
[Alias("CheckList")]
[Route("/core/checklist", Verbs = "POST")]
public class CheckList
{
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		//Holds the ReferenceId (job id, offer id...) that this checklist is used for. The reference type's data type is an int
		public int ReferenceType { get; set; }
		/// <summary>
		/// Together with ReferenceType, this identifies the owning entity.
		/// </summary>
		public int ReferenceId { get; set; }
		//Just as the checklist item the title references a row in wbMultiLanguageText table, so it is easy to lookup the translation for the specific users default language
		public string Title { get; set; }
		//Keeps track of original checklist
		public int? OriginId { get; set; }
		public int? UpdateResourceId { get; set; }
		public DateTime? UpdateDate { get; set; }
		//If locked, the user can not edit the checklist nor the checklist items
		public bool Locked { get; set; }
		//Tracks who locked the checklist
		public int? LockedResourceId { get; set; }
		/// <summary>
		/// Set together with LockedResourceId when the checklist is locked.
		/// </summary>
		public DateTime? LockedDate { get; set; }
		//Tracks wether or not the checklist is a template that will be autoinserted as checklist when creating a job/offer etc.
		public bool Template { get; set; }
		//Tracks wether or not the checklist was automatically added to a job.
		public bool AutoInserted { get; set; }
		//Get the checklist items for one checklist. Use with Get<CheckList>(x => x.CheckListItems) etc.
		[Reference]
		public List<CheckListItem> CheckListItems { get; set; }
}
