using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Core.CheckList;

[Alias("CheckListItem")]
[Route("/core/checklist/item", Verbs = "POST")]
public class CheckListItem
{
		/// <summary>
		/// Items belong to one checklist through CheckListId. Their subfields load through the
		/// CheckListItemSubs reference.
		/// </summary>
		[PrimaryKey]
		[AutoIncrement]
		public int Id { get; set; }
		/// <summary>
		/// The CheckList.CheckListItems reference resolves through this column, so it must hold the
		/// parent Id.
		/// </summary>
		[ForeignKeyInformation(typeof(CheckList))]
		public int CheckListId { get; set; }
		//Points to a row in wbEnum, that describes what controltype this checklist item should have in the UI
		public int ControlType { get; set; }
		public int? SortIndex { get; set; }
		//Column should hold a multi language id endpoint that points to a row in wbMultiLanguageText and returns the translation for the specific users default language 
		public string Label { get; set; }
		public string Description { get; set; }
		//End value of the text field for the checklist item. SubFieldValues should overrule this field.
		public string Value { get; set; }
		public int? UpdateResourceId { get; set; }
		public DateTime? UpdateDate { get; set; }
		public int? CreateResourceId { get; set; }
		public DateTime? CreateDate { get; set; }
		/// <summary>
		/// Only items marked Required are meant to be listed as RequiredCheckListItems.
		/// </summary>
		public bool Required { get; set; }
		//Get the fieldsub under a checklist item, use with Get<CheckListItem>(x => x.CheckListItemSubs)
		[Reference]
		public List<CheckListItemSub> CheckListItemSubs { get; set; }
}
