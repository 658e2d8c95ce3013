using System;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// A deep link (table ApplicationLink: the columns as 006's data context maps them) with its parameters. Written from
	/// its callers: 061's NavigationService (DeepLinkRequest, InsertDeepLinkRequest) and 047's calendar import.
	/// </summary>
	public class ApplicationLink
	{
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public Guid GUID { get; set; }

		public DateTime ExpirationDate { get; set; }

		/// <summary>The page (ApplicationStructure) the link opens.</summary>
		public int StructureId { get; set; }

		/// <summary>Null: the link is open to every signed-in user.</summary>
		public int? UserId { get; set; }

		public bool RequireLogin { get; set; }

		public int Flags { get; set; }

		/// <summary>Filled from ApplicationLinkParameters when the link is read; not a column.</summary>
		[Ignore]
		public List<ApplicationLinkParameters> Parameters { get; set; }
	}

	/// <summary>A name/value parameter of a deep link (table ApplicationLinkParameters).</summary>
	public class ApplicationLinkParameters
	{
		[AutoIncrement]
		[PrimaryKey]
		public int Id { get; set; }

		public int LinkId { get; set; }

		public string Name { get; set; }

		public string Value { get; set; }
	}

	/// <summary>A parameter that InsertDeepLinkRequest carries for the new link.</summary>
	public class LinkParameter
	{
		public string Name { get; set; }

		public string Value { get; set; }
	}
}
