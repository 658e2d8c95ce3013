/*
 * Class attribute, allowed once per class, holding a read-only visibility flag. The flag is true
 * when no argument is given.
 */
using System;

namespace WorkBook.Shared.ServiceModel.Enums;

[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
public class OpenApiVisibleAttribute : Attribute
{
    private readonly bool visible;

    public OpenApiVisibleAttribute(bool visible = true)
    {
        this.visible = visible;
    }

    public bool Visible => visible;
}
