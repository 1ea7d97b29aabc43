/*
 * Marks a class, at most once, with no data attached.
 */
using System;
namespace MvxStandardTemplate
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class MvxViewWithXamarinFormsAttribute : Attribute
    {

    }
}
