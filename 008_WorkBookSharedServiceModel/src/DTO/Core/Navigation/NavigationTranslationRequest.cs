using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;

namespace WorkBook.Shared.ServiceModel.DTO.Core.Navigation
{
	/// <summary>
	/// The translated texts of one kind of navigation item (Type), optionally with the items that have no translation.
	/// Written from its caller (084 DashboardService, widget groups); no service in the tree handles it.
	/// </summary>
	public class NavigationTranslationRequest : IReturn<List<NavigationTranslationCustomObject>>
	{
		public TranslationTypeEnum Type { get; set; }

		public bool LoadEmptyTranslations { get; set; }
	}
}
