/*
 * View information for menu controls, adding nothing to BaseViewInfo.
 */
namespace Infrastructure.View.MenuFactory
{
    public class MenuInfo : BaseViewInfo
    {
        public MenuInfo() : base()
        {
            
        }
    }
}
