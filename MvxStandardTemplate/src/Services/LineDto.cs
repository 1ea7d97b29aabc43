/*
 * A line holds a list of events. Each LineEvent keeps a form list parsed from the JSON given to
 * SetForms and exposes its fields through Forms.
 */
using MvxStandardTemplate.Helper;
using MvxStandardTemplate.Model;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace MvxStandardTemplate.Services
{
    public class LineDto
    {
        public int Id { get; set; }
        public string Name { get; set; }

        public List<LineEvent> Events { get; set; }
    }

    public class LineEvent
    {
        /// <summary>
        /// Stays null until SetForms runs; a later SetForms call replaces it with the new parse.
        /// </summary>
        FormList _formList;

        public string SuggestedLink { get; set; }
        public string LinkDescription { get; set; }
        public int? SignupTableId { get; set; }
        public void SetForms(string signupTableJson)
        {
            _formList = CommonHelper.GetModelFromJsonString<FormList>(signupTableJson);
        }

        public List<FormDto> Forms { 
            get { 
                // Returns null rather than an empty list when SetForms was never called or the
                // parse gave null, so callers must check before iterating.
                if (_formList == null) return null;
                else return _formList.Fileds;
            } 
        }

        public string Discriminator { get; set; }
        public double HappenTime { get; set; }
        public string FinalJson { get; set; }
        public bool Submitted { get; set; }
    }
}
