/*
 * Menu factory that stores the given dictionary as the base factory's mapper. CreateInstance looks
 * the key up through UriMapping.GetMenuControl and returns that entry's control as an
 * IMenuControl, or null when nothing is found.
 */
using System.Collections.Generic;
using Infrastructure.View.UriMapper;

namespace Infrastructure.View.MenuFactory
{
	public class MenuFactory : BaseFactory<IMenuControl,MenuInfo>
	{
	    public MenuFactory(IDictionary<string,MenuInfo> dictionary)
		{
		    this.mapper = dictionary;
		}

	    public override void Initialize()
	    {
		}

	    public override IMenuControl CreateInstance(string mappingKey)
		{
			IMenuControl result = null;

            BaseViewInfo baseViewInfo = UriMapping.GetMenuControl(mappingKey);

	        if (baseViewInfo != null)
	        {
                result = baseViewInfo.Control as IMenuControl;
                // Runs even when the control is not an IMenuControl and the result is null.
                OnCreateNewObject(result);
	        }

	        return result;
		}
	}
}
