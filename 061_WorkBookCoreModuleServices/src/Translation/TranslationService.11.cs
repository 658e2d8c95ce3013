/*
 * Builds the list of HTML visualization entries that show one custom element attribute's
 * translations. It checks the user's default-language rights for the working language and asks
 * ElementListAttributeTranslationLogic for the per-language attribute values and their layer
 * lookups. From these it adds a highlight entry, one entry per language with its layers and an
 * editor link, and the value for the selected language. It then adds one entry for each matching
 * attribute value found in the translation XML of related workflow elements.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime;
using System.Threading.Tasks;
using System.Xml.Linq;
using ServiceStack;
using ServiceStack.Auth;
using ServiceStack.DataAccess;
using ServiceStack.OrmLite;
using ServiceStack.Text;
using WorkBook.Core.DataAccess.Fw.Interfaces;
using WorkBook.Core.Module.Services.Logic.Core.ElementList;
using WorkBook.Core.Module.Services.Logic.Core.Language;
using WorkBook.Core.Module.Services.Logic.Core.Translation;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core.Translation;
using WorkBook.Shared.ServiceModel.Requests;
using WorkBook.Shared.ServiceModel.Requests.Core.Element;
using WorkBook.Shared.ServiceModel.Requests.Core.Language;
using WorkBook.Shared.ServiceModel.Requests.Core.Translation;
using WorkBook.Shared.ServiceModel.Responses.Core.Translation;
using WorkBook.Utility.Abstractions.Send;

namespace WorkBook.Core.Module.Services.Translation
{
    [Authenticate]
    public partial class TranslationService : WorkBookService
    {
        /// <summary>
        /// Returns the visualizations in a fixed order: the highlight entry, then one entry per
        /// language whose LangCode is set, then the selected-language translation, then any goto
        /// entries from related workflow elements.
        /// </summary>
        public async Task<List<TranslationHtmlVisualization>> Post(ElementCustomTranslationsRequest request)
        {
            // Both rights flags are handed to the translation logic through the object list built
            // below.
            var isDefaultSh = await languageAccessLogic.QueryRightForUserLanguage(request.IdLangWorkingLanguage, CurrentUserId, AccessType.sh_defaultLa, request.IdCustomerScope);
            var isDefaultVf = await languageAccessLogic.QueryRightForUserLanguage(request.IdLangWorkingLanguage, CurrentUserId, AccessType.vf_defaultLa, request.IdCustomerScope);

            var languageLayerLookupSelectExpression = Db.From<LanguageLayerLookup>()
                .LeftJoin<LanguageLayerLookup, LanguageLayer>((llLookup, layer) => llLookup.IdLayer == layer.Id);

            {
                languageLayerLookupSelectExpression.And<LanguageLayerLookup>(x => x.IdLanguage == request.IdLangWorkingLanguage);
            }

            var languageLayerLookups = await Db.SelectAsync(languageLayerLookupSelectExpression);

            if (request.IdCustomerScope != Guid.Empty && languageLayerLookups.Count > 0)
                languageLayerLookups = languageLayerLookups.Where(l => l.Layer?.IdCustomerScope == request.IdCustomerScope).ToList();

            #region Highlight handling

            // The highlight entry is always the first item of the result, even when no language or
            // workflow element is found.
            var highlightEl = new TranslationHtmlVisualization()
            {
                Visualization = "highlight",
                TypeName = $"{request.XpathAttr}coloring",
                RenderingName = "Td highlighting",
                Description = @"This gets added by javascript dynamically. It is responsible for highlighting cells/elementseditableassistant and providing a tooltip.<br>
				It requires the goto-Attribute which contains infos like exactWorkflowelement-linkingId the a11y-name of the workflowelement.",
                RelatedElements = new List<RelatedElement>() { }

            };

            #endregion

            #region ExistingTargetLanguages

            // The logic object shares this service's notification dispatcher, resources and
            // observable memory cache.
            var elementListAttributeTranslationLogic = new ElementListAttributeTranslationLogic(Db) { NotificationDispatcher = NotificationDispatcher, Fw = Resources, ObservableMemoryCache = ObservableMemoryCache };

            // The logic call takes its inputs as a positional object list: the request and the two
            // rights flags, in that order.
            var ioist = new List<object>() { request, isDefaultSh, isDefaultVf };
            var existingListTransRequest = await elementListAttributeTranslationLogic.GetCustomElementListAttributeTranslationsByUser(ioist);
            // A missing "llLookups" entry, or one of another type, becomes an empty list so the
            // code below can still run.
            var llLookups = existingListTransRequest["llLookups"] as List<LanguageLayerLookup> ?? new List<LanguageLayerLookup>();

            // maxLayer is the highest IlLayerOrder among the lookups, or 0 when there are none;
            // for example, orders 1, 3 and 2 give 3.
            var maxLayer = llLookups.Any() ? llLookups.Max(l => l.Layer.IlLayerOrder) : 0;
            var languages = existingListTransRequest["languages"] as List<ElementListAttributeTranslationWriteModel>;

            var translationHtmlVisualizations = new List<TranslationHtmlVisualization>() { highlightEl };
            // Holds the value of the language with a top-layer lookup and is used later as
            // NavigationText on the goto entries. Later matches overwrite earlier ones, so the
            // last such language in list order wins; the value stays empty when none matches.
            string translation = string.Empty;
            foreach (var translationEntity in languages)
            {
                if (translationEntity.LangCode == null)
                    continue;

                // Dashes become underscores in the TypeName: XpathAttr "x_", LangCode "de-CH" and
                // Id "ab-cd" give "x_de_CH_ab_cd".
                var availableTranslations = new TranslationHtmlVisualization()
                {
                    Visualization = "attribute-translation-available-languages",
                    TypeName = $"{request.XpathAttr}{translationEntity.LangCode.Replace('-', '_')}_{translationEntity.Id.ToString().Replace('-', '_')}",
                    RenderingName = "Available languages",
                    Description = "Displays ALL available languages!<br>",
                    RelatedElements = new List<RelatedElement>() { }

                };

                foreach (var layer in llLookups)
                {
                    // The language Id is a string and is parsed as a Guid for each lookup; an Id
                    // that is not a Guid throws FormatException.
                    if (layer.IdLanguage == Guid.Parse(translationEntity.Id))
                    {
                        if (maxLayer == layer.Layer.IlLayerOrder)
                        {
                            translation = translationEntity.AttributeValue;
                        }

                        var staging = layer.Layer.CStagingFolder;

                        //'.' and '-' equal default, '0' equals contextMerger, anything else is for transport scopes
                        if (staging == "." || staging == "-")
                            staging = "default";
                        else if (staging == "0")
                            staging = "contextMerger";
                        else
                            staging = "transport";

                        // LayerDescription has three fields joined by '|', for example "Order:
                        // 3|isDefaultTraLa|default". The default flag compares Id with the
                        // lowercased DefaultTargetLanguage, so the match is case-sensitive on Id.
                        var availableLayerForLanguage = new ElementLayerVisualizationRelatedElement()
                        {
                            Layer = layer.Layer.CName
                            ,
                            LayerDescription = $"Order: {layer.Layer.IlLayerOrder}|{(translationEntity.Id == Resources.CurrentUser.DefaultTargetLanguage.ToLower() ? "isDefaultTraLa" : "isNonDefaultTraLa")}|{staging}"
                        };
                        availableTranslations.RelatedElements.Add(availableLayerForLanguage);
                    }
                }

                // The entry's value is a language-editor link whose text is the LangCode.
                // Enum.Parse requires AttKey to be a member name or number of
                // ElementListAttributes and throws ArgumentException otherwise.
                availableTranslations.Value = $"{Resources.Link(translationEntity.LangCode, Link.Shared.LanguageEditor, "My-Texts", arguments: new() { { "id", Guid.Parse(translationEntity.Id) }, { "scopedLanguage", request.IdLangWorkingLanguage }, { "attribute", Enum.Parse(typeof(ElementListAttributes), request.AttKey).ToString() }, { "xpath", request.XpathValue } })}";

                translationHtmlVisualizations.Add(availableTranslations);
            }

            #endregion

            #region ExistingTranslation

            // The editable assistant here carries fixed xpath strings, not values taken from the
            // request.
            var existingTranslations = new TranslationHtmlVisualization()
            {
                Visualization = "attribute-translation",
                TypeName = $"{request.XpathAttr}el_nm_trattribute-1.1",
                RenderingName = "Attribute translation",
                Description = "Diese Anzeige dient ausschliessich zur Bearbeitung einzelner Atributwerte.",
                ElementEditableAssistant = new ElementEditableAssistant() { AttCusElementId = null, AttKey = null, AttValue = null, NavigationText = null, Xpath = "/path/to/element/value", XpathValue = "/path/to/value" },
            };

            // LangCode is compared without regard to case; a language whose LangCode is null
            // never matches, as the loop above skips it.
            existingTranslations.Value = languages.FirstOrDefault(t => string.Equals(t.LangCode, request.LanguageSelect.Value.ToLower(), StringComparison.OrdinalIgnoreCase))?.AttributeValue;

            translationHtmlVisualizations.Add(existingTranslations);

            #endregion

            #region GetLooedIntoElementAttributeGets

            // Reads the workflow elements in the request's folder and object whose Details contain
            // the marker "el_attribute_pk_1-1".
            var workflowElements = await Db.SelectAsync(Db.From<Shared.ServiceModel.DTO.WorkFlow.WorkFlowElement>().Where(x => x.IdFolder == request.IdFolder && x.IdArObject == request.IdArObject && x.Details.Contains("el_attribute_pk_1-1")));
            foreach (var flowElement in workflowElements)
            {
                // Only elements linked to another workflow element are followed; the translation
                // XML is read from that related element, not from the element itself.
                if (flowElement.RelatedIdWorkFlowElement != Guid.Empty)
                {
                    // SingleAsync returns null when the related element no longer exists, and
                    // such elements are skipped.
                    var requestedWorkflowElement = await Db.SingleAsync<Shared.ServiceModel.DTO.WorkFlow.WorkFlowElement>(x => x.Id == flowElement.RelatedIdWorkFlowElement);
                    if (requestedWorkflowElement == null)
                        continue;
                    // A related element without IdObject is looked up with Guid.Empty.
                    var getEntityRequest = new GetElementRequest() { IdObjectEntity = requestedWorkflowElement.IdObject ?? Guid.Empty };
                    var getResponse = await GetObjectEntity(getEntityRequest);

                    // A blank translation XML is replaced with Helper.EmptyAttributeTranslations
                    // so that Parse gets a document; XML that is present but malformed still
                    // throws.
                    getResponse.AttributeTranslationsXml = string.IsNullOrWhiteSpace(getResponse.AttributeTranslationsXml) ? Helper.EmptyAttributeTranslations : getResponse.AttributeTranslationsXml;
                    var xDocument = XDocument.Parse(getResponse.AttributeTranslationsXml);
                    XName attValues = "AttValues";
                    // Matches AttValues elements at any depth under the root whose ID attribute
                    // equals AttKey exactly, with case sensitivity; a document without a root
                    // gives no matches.
                    var attributeTranslationsXml = (xDocument.Root?.Descendants(attValues) ?? Enumerable.Empty<XElement>()).Where(r => r.Attribute(Attr.ID)?.Value == request.AttKey);

                    foreach (var ex in attributeTranslationsXml)
                    {
                        // For example, XpathAttr "x_", Ordinal "2" and element Id "11-22" give
                        // "x_el_nm_trattribute-1.1_2_11_22"; a missing Ordinal leaves an empty
                        // segment.
                        var typeName = request.XpathAttr + "el_nm_trattribute-1.1" + "_" + ex.Attribute("Ordinal")?.Value + "_" + requestedWorkflowElement.Id.ToString().Replace('-', '_');
                        var relatedExistingTranslations = new TranslationHtmlVisualization()
                        {
                            Visualization = "attribute-translation-goto",
                            TypeName = typeName,
                            RenderingName = Helper.Constants.workflowNamePart + (ex.Attribute("LayerDescription")?.Value ?? string.Empty).Split('|')[0],
                            Description = "This is a container element only. The content inside is automatically assigned to the workflow element. If you open the workflowelement info link, you'll get here!",
                            ElementEditableAssistant = new ElementEditableAssistant() { AttCusElementId = requestedWorkflowElement.Id, AttValue = ex.Value, NavigationText = translation, XpathValue = $"{request.XpathValue}/{typeName}/attribute-translation-goto/Value" },
                            RelatedElements = new List<RelatedElement>() { }

                        };
                        translationHtmlVisualizations.Add(relatedExistingTranslations);
                    }
                }
            }


            #endregion

            // The list is returned as built, with no deduplication, so repeated ordinals or
            // related elements give repeated entries.
            return translationHtmlVisualizations;
        }
    }
}
