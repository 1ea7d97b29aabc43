/*
 * Defines a marker attribute with no members, allowed at most once on a class.
 */
using System;

namespace MvxStandardTemplate.Helper
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class MvxViewWithXamarinFormsAttribute : System.Attribute
    {
        public MvxViewWithXamarinFormsAttribute()
        { }
    }
}
