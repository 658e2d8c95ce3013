/*
 * Request DTOs for translations: patching a translation, triggering translation updates, listing
 * an element's translations, serving frontend translation sets, and reading and patching custom
 * translations. LCID fields hold locale identifiers that pick the language. The three frontend
 * requests are hidden from ServiceStack's metadata pages through Restrict(VisibilityTo =
 * RequestAttributes.None). The login and loading requests take their language from a cookie rather
 * than a parameter.
 */
using ServiceStack;
using System.Collections.Generic;
using System.Linq;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Translation {
	[Route("/translation", "PATCH")]
    public class TranslationPatchRequest : IReturn<TranslationDTO> {
        /// <summary>
        /// Patch values are strings, so non-text fields arrive as text to be parsed by whatever
        /// applies them.
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
		[ApiMember(Name = "SourceLCID", DataType = "integer", Format = "int32", IsRequired = false, Description = "The 'source' language, defaults to US English")]
		public int? SourceLCID { get; set; }
	}

	/// <summary>
	/// One route serves both PUT and POST with an empty body, so either verb triggers the same
	/// call.
	/// </summary>
	[Route("/translation/update", "PUT,POST")]
    public class TranslationUpdateRequest : IReturn<bool> {
	}

	[Route("/translation/applicationelement/{Id}", "GET")]
	public class ElementTranslationsRequest : IReturn<List<TranslationHtmlVisualization>> {
		/// <summary>
		/// LCID is a non-nullable int, so an omitted value binds as 0.
		/// </summary>
		[ApiMember(Name = "LCID", DataType = "integer", Format = "int32", IsRequired = true, Description = "The 'target' language, which is the language you want translations for")]
		public int LCID { get; set; }
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, Description = "Show translations for the given application page")]
		public int Id { get; set; }
		/// <summary>
		/// This is null unless one translation is wanted, and even then the response is still a
		/// list.
		/// </summary>
		[ApiMember(Name = "TranslationId", DataType = "integer", Format = "int32", IsRequired = false, Description = "TranslationId for a single translation.")]
		public int? TranslationId { get; set; }
    }

	[Restrict(VisibilityTo = RequestAttributes.None)]
	[Route("/translation/frontend/{LCID}", "GET", Summary = "Translations used in the frontend")]
	public class FrontendTranslationRequest : IReturn<FrontendTranslationsResponse> {
		/// <summary>
		/// A null PageId means the translations are not limited to a single page.
		/// </summary>
		[ApiMember(Name = "PageId", DataType = "integer", Format = "int32", IsRequired = false, Description = "Only load translations for the page that matches the id")]
		public int? PageId { get; set; }
		[ApiMember(Name = "LCID", DataType = "integer", Format = "int32", IsRequired = true, Description = "The 'target' language, which is the language you want translations for. Will fallback to System variable LanguageDefault if no value is given")]
		public int? LCID { get; set; }
	}

	/// <summary>
	/// It takes no fields; per the summary, the language is read from the LanguageId cookie, so the
	/// route has no LCID segment.
	/// </summary>
	[Restrict(VisibilityTo = RequestAttributes.None)]
	[Route("/translation/frontend/login", "GET", Summary = "Translations used in the frontend for the login page. Language comes from LanguageId Cookie")]
	public class LoginTranslationsRequest : IReturn<FrontendTranslationsResponse> {
	}

	[Restrict(VisibilityTo = RequestAttributes.None)]
	[Route("/translation/frontend/loading", "GET", Summary = "Translations used in the frontend for the loading page. Language comes from LanguageId Cookie")]
	public class LoadingTranslationsRequest : IReturn<FrontendTranslationsResponse> {
	}

	/// <summary>
	/// The literal "custom" segment takes the place of {Id} in ElementTranslationsRequest's route,
	/// so Id here comes from the query string.
	/// </summary>
	[Route("/translation/applicationelement/custom", "GET")]
	public class ElementCustomTranslationsRequest : IReturn<List<TranslationHtmlVisualization>> {
		[ApiMember(Name = "LCID", DataType = "integer", Format = "int32", IsRequired = true, Description = "The 'target' language, which is the language you want translations for")]
		public int LCID { get; set; }
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = false, Description = "Show translations for the given application page")]
		public int Id { get; set; }
	}

	/// <summary>
	/// It looks up a single row by Id and needs no language, while CustomTranslationsRequest lists
	/// rows for one LCID.
	/// </summary>
	[Route("/customtranslation", "GET", Summary = "Get a single custom translation for a language")]
	public class CustomTranslationRequest : IReturn<CustomTranslation> {
		[ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The id of the row of the translation")]
		public int Id { get; set; }
	}

	[Route("/customtranslations", "GET", Summary = "Get all custom translations for a language and for a specific object type")]
	public class CustomTranslationsRequest : IReturn<List<CustomTranslation>> {
		[ApiMember(Name = "LCID", DataType = "integer", Format = "int32", IsRequired = true, Description = "The language, you want to see a custom translations for")]
		public int LCID { get; set; }
		[ApiMember(Name = "ObjectType", DataType = "integer", Format = "int32", IsRequired = false, Description = "Which type of object the custom translations are")]
		public int? ObjectType { get; set; }
		[ApiMember(Name = "ChangeStatus", DataType = "integer", Format = "int32", IsRequired = false, Description = "The status of the custom translations, if it has been translated or not")]
		public int? ChangeStatus { get; set; }
		/// <summary>
		/// This is non-nullable and required, so every call chooses between all rows and only rows
		/// whose custom translation is null; if omitted, it binds as false.
		/// </summary>
		[ApiMember(Name = "CustomTranslationEmpty", DataType = "boolean", IsRequired = true, Description = "Show only cusstom translations which are null")]
		public bool CustomTranslationEmpty { get; set; }
		[ApiMember(Name = "LanguageLayerIds", DataType = "int[]", IsRequired = false, Description = "An list of language layer ids to get data for")]
		public int[] LanguageLayerIds { get; set; }
	}

	/// <summary>
	/// It uses the same string-dictionary patch shape as TranslationPatchRequest but returns a
	/// CustomTranslation.
	/// </summary>
	[Route("/customtranslation", "PATCH")]
	public class CustomTranslationPatchRequest : IReturn<CustomTranslation> {
		[ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
		public Dictionary<string, string> Patch { get; set; }
	}

	/// <summary>
	/// A parameterless POST with a bool reply, paralleling TranslationUpdateRequest but accepting
	/// only POST.
	/// </summary>
	[Route("/customtranslation/update", "POST")]
	public class CustomTranslationUpdateRequest : IReturn<bool> { }
}
