/*
 * A property-only shape holding an Id, a Type string and a TypeId.
 */
using System;

namespace MvxStandardTemplate.ViewModels
{
    public class SignupModel
    {
        public int Id { get; set; }
        public string Type { get; set; }
        public int TypeId { get; set; }
    }
}
