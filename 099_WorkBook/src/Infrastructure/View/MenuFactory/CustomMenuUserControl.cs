/*
 * A concrete menu user control with no behaviour of its own, paired with MenuInfo through its
 * attribute.
 */
using Infrastructure.Helper;

namespace Infrastructure.View.MenuFactory
{
    [BaseViewInfo(UserControlTypes.MenuUserControl, typeof(MenuInfo))]
    public class CustomMenuUserControl : BaseMenuUserControl
    {
        public CustomMenuUserControl()
        {
        }
    }
}
