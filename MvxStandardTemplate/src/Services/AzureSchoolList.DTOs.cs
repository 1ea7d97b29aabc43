/*
 * Response shapes for a school course service. Each response wraps ErrCode and Msg around a
 * payload. The list response carries course groups with a banner and video entries, and the single
 * response carries one AzureSchool entry.
 */
using System.Collections.Generic;

namespace MvxStandardTemplate.Services
{
    public class AzureSchoolListDto
    {
        public string ErrCode { get; set; }
        public string Msg { get; set; }
        public List<Data> Data { get; set; }
    }

    public class Data
    {
        public string Course_name { get; set; }
        public string Banner { get; set; }
        /// <summary>
        /// Video entries of the course, using the same AzureSchool shape as the single-item
        /// response.
        /// </summary>
        public List<AzureSchool> Vlist { get; set; }
        public string Back_url { get; set; }
    }


    public class AzureSchoolDto
    {
        public string ErrCode { get; set; }
        public string Msg { get; set; }
        public AzureSchool Data { get; set; }
    }

    public class AzureSchool
    {
        public string Number { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public string Srt_url { get; set; }
        public string Banner { get; set; }
        public string Desc { get; set; }
        public string Callback_url { get; set; }

    }
}
