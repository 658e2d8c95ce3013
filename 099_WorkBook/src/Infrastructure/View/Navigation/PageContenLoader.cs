/*
 * Resolves a navigation address against a factory. It splits the address at '?' into a mapping
 * part and a query string, trims the mapping part back to the nearest registered key, gets the
 * instance and its view info from the factory, and writes the query values into the view's control
 * through BaseViewInfo.SetParameterProperty. For a resolved address it also asks the container
 * control to activate the inner user control and, when that reports a change, applies the same
 * parameters to the inner control's view info. LoadContent sets Factory, which HasTab and
 * GetUriWithoutTabInfo depend on, so LoadContent must be called first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Infrastructure.View.Navigation
{
    public class PageContenLoader<T,T1>  where T: IContainerControlView where T1:BaseViewInfo
    {
        public PageContenLoader()
        {
        }

        public BaseFactory<T,T1> Factory { get; set; }
        /// <summary>
        /// Gets or sets the URI.
        /// </summary>
        /// <value>The URI.</value>
        public string PageURI { get; private set; }


        /// <summary>
        /// Loads the content.
        /// </summary>
        /// <param name="uri">The URI.</param>
        /// <returns></returns>
        public T LoadContent(BaseFactory<T,T1> factory, string mappingKey)
        {
            this.Factory = factory;

            T result = default(T);

            bool hasTab = false;

            // Element 0 is the mapping part (also stored in PageURI), and element 1 is the query
            // string or empty.
            string[] strURI = SplitUrl(mappingKey);
            T1 viewInfo = default(T1);

            string uriMapping = strURI[0];
            string stringParameters = strURI[1];

            if (!string.IsNullOrWhiteSpace(uriMapping))
            {
                // If nothing resolves, the full key, query included, is passed to the factory.
                string mappingKeyWithoutParameters = mappingKey;

                // HasTab is true whenever the mapping part or a trimmed prefix of it is
                // registered, so any resolvable address takes this branch and later reaches
                // DisplayUserControl.
                if (HasTab(uriMapping))
                {
                    mappingKeyWithoutParameters = GetUriWithoutTabInfo(uriMapping);
                    hasTab = true;
                }

                result = factory.CreateInstance(mappingKeyWithoutParameters);

                viewInfo = factory.GetViewInfo(mappingKeyWithoutParameters);

                if (viewInfo != null)
                {
                    // Parameters are applied to the outer view before any tab is activated.
                    SetParamaters(viewInfo, stringParameters);

                    if (hasTab)
                    {
                        DisplayUserControl(viewInfo, uriMapping, stringParameters);
                    }
                }
                
            }

            return result;
        }

        private bool HasTab(string mappingKey)
        {
            // First tries the key as given; if it is not registered, retries with the nearest
            // registered prefix.
            if (!Factory.Exist(mappingKey))
            {
                mappingKey = GetUriWithoutTabInfo(mappingKey);
            }

            return Factory.Exist(mappingKey);
        }

        /// <summary>
        /// Strips trailing '/' or '?' segments until a registered key remains. For example, with
        /// "Orders/Detail" registered, "Orders/Detail/Lines" becomes "Orders/Detail". A key with no
        /// registered prefix becomes null, and a blank key is returned unchanged.
        /// </summary>
        public string GetUriWithoutTabInfo(string mappingKey)
        {
            while (!string.IsNullOrWhiteSpace(mappingKey))
            {
                if (Factory.Exist(mappingKey))
                {
                    break;
                }

                int index = mappingKey.LastIndexOfAny(new[] {'/', '?'});

                if (index == -1)
                {
                    mappingKey = null;
                    break;
                }

                mappingKey = mappingKey.Remove(index);
            }

            return mappingKey;
        }


        private void DisplayUserControl(T1 pageInfor, string uriMapping, string stringParameters)
        {
            // The inner control's view info is looked up by the full tab address in UriMapping,
            // not through the factory.
            BaseViewInfo viewInfo = Infrastructure.View.UriMapper.UriMapping.GetControl(uriMapping);

            // The outer view's control must be a T; when it is null, no tab is activated.
            T pageContainer = (T)pageInfor.Control;
            if (pageContainer != null)
            {
                bool hasChange = pageContainer.ActivateUserControl(uriMapping);

                if (hasChange)
                {
                    SetParamaters(viewInfo, stringParameters);
                }
            }
        }

        /// <summary>
        /// Empty pieces are removed, so "Page?a=1" gives "Page" and "a=1". An address with two '?'
        /// leaves the parameters empty, and a blank address keeps the previous PageURI.
        /// </summary>
        private string[] SplitUrl(string uriMapping)
        {
            string parameters = string.Empty;

            if (!string.IsNullOrWhiteSpace(uriMapping))
            {
                string[] splitString = uriMapping.Split(new[] {'?'}, StringSplitOptions.RemoveEmptyEntries);

                if (splitString.Length >= 1)
                {
                    this.PageURI = splitString[0];

                    if (splitString.Length == 2)
                    {
                        parameters = splitString[1];
                    }
                }
            }

            return new []{ this.PageURI, parameters }  ;
        }

        /// <summary>
        /// Splits on '&amp;' and then '=', with empty pieces removed. For example, "id=5&amp;mode="
        /// sends id with "5" and mode with an empty value, which SetParameterProperty rejects; in
        /// "a=b=c" only "b" is used as the value.
        /// </summary>
        protected void SetParamaters(BaseViewInfo viewInfo, string stringParameters)
        {
        
            if (viewInfo != null && !string.IsNullOrWhiteSpace(stringParameters))
            {
                string[] parameters =
                    stringParameters.Split(new[] {"&"}, StringSplitOptions.RemoveEmptyEntries);


                foreach (string parameter in parameters)
                {
                    string[] keyvsvalue = parameter.Split(new[] {'='}, StringSplitOptions.RemoveEmptyEntries);

                    string val = string.Empty;

                    if (keyvsvalue.Count() > 1)
                    {
                        val = keyvsvalue[1];
                    }

                    viewInfo.SetParameterProperty(keyvsvalue[0], val);
                }
            }
        }
    }
}
