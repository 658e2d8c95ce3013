/*
 * Empty attribute that can only be placed on classes, with no data or behavior.
 */
using System;
using Infrastructure.View;

namespace WorkBook.Client.Views
{
    [AttributeUsage(AttributeTargets.Class)]
    public class DoNotReleasePageAttribute : Attribute
    {
    }
}
