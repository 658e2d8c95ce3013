/*
 * Fills this list, at construction, with every EnumDescr that
 * EnumMessageBasicSettingHelper.GetEnumDescr returns for the fixed key 390, in the order returned.
 */
using WorkBook.Server.Services.Authentication;
using System.Collections.Generic;
using WorkBook.Client.Helper;

namespace WorkBook.Client.Views.Setup.Miscellaneous
{
    public class ListDataType : List<EnumDescr>
    {
        public ListDataType()
        {
            var enumDescriptionList = EnumMessageBasicSettingHelper.GetEnumDescr(390);
            foreach (EnumDescr enumDescr in enumDescriptionList)
            {
                this.Add(enumDescr);
            }
        }
    }
}
