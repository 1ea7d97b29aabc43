/*
 * Carries event data: string-keyed input values, an untyped visual object and a URL to open.
 */
using System;
using System.Collections.Generic;

namespace MvxStandardTemplate.CustomViews
{
    public class AdaptiveEventArgs : EventArgs
    {
        public Dictionary<string, string> Inputs { get; set; }
        public object Visual { get; set; }
        public string OpenUrl { get; set; }
    }
}
