/*
 * Carries the cached ad banner and the original start hint to the startup ad page.
 */
using MvxStandardTemplate.Services;
using System;

namespace MvxStandardTemplate.Model
{
    public class StartupAdModel
    {
        public Banner Banner { get; set; }

        public Object Hint { get; set; }
    }
}
