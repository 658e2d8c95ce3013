using System.Collections.Generic;
using System.Linq;
using Infrastructure.View.UriMapper;

namespace Infrastructure.View.PageFactory
{
    /// <summary>
    /// Creates the pages of the URI mappings, one instance per address.
    /// </summary>
    public class PageFactory : BaseFactory<IPageView, PageViewInfo>
    {
        public PageFactory()
        {
            Initialize();
        }

        public override void Initialize()
        {
            foreach (var page in UriMapping.GetPageControls())
            {
                Add(page.Key, page.Value);
            }
        }

        public override IPageView CreateInstance(string mappingKey)
        {
            IPageView result = null;

            if (Exist(mappingKey))
            {
                BaseViewInfo viewInfo = UriMapping.GetControl(mappingKey);
                if (viewInfo != null)
                {
                    result = viewInfo.Control as IPageView;
                    OnCreateNewObject(result);
                }
            }

            return result;
        }

        /// <summary>
        /// Written from its caller (the help menu, which hands them to the help pages' service): the addresses of all the
        /// pages the factory maps.
        /// </summary>
        public List<string> GetUri()
        {
            return mapper.Keys.ToList();
        }

        /// <summary>
        /// Drops the page made for an address, so that the next navigation to it makes the page anew.
        /// </summary>
        public void SetReloadPage(string mappingKey)
        {
            if (Exist(mappingKey))
            {
                mapper[mappingKey].Control = null;
            }
        }

        /// <summary>
        /// The pages already made for an address and the addresses beneath it ("Setup/PriceList" relates to
        /// "Setup/PriceList/Customer").
        /// </summary>
        public IEnumerable<IPageView> GetRelatedPages(string mappingKey)
        {
            return mapper.Where(x => x.Key == mappingKey || x.Key.StartsWith(mappingKey + "/"))
                .Select(x => x.Value.Control as IPageView)
                .Where(x => x != null)
                .ToList();
        }
    }
}
