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
    }
}
