using System;

namespace Infrastructure.View
{
    /// <summary>
    /// Names the kind of a view class and the BaseViewInfo type that describes it; read by
    /// BaseViewInfo.CreateBaseViewInfo and by the URI mapping.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class BaseViewInfoAttribute : Attribute
    {
        public BaseViewInfoAttribute(UserControlTypes userControlType, Type baseViewInfoType)
        {
            this.UserControlType = userControlType;
            this.BaseViewInfoType = baseViewInfoType;
        }

        public UserControlTypes UserControlType { get; private set; }

        public Type BaseViewInfoType { get; private set; }
    }
}
