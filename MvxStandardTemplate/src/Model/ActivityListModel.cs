/*
 * Plain data holder for one activity list entry: an identifier, image URL, title, date, the
 * IsActivity flag, and the IsAzureSchool flag with its AzureSchoolNumber.
 */
namespace MvxStandardTemplate.Model
{
    using System;

    public class ActivityListModel
    {
        public ActivityListModel()
        {
        }

        public int Id { get; set; }
        public string ImageUrl { get; set; }
        public string TitleText { get; set; }
        public DateTime DateText { get; set; }
        public bool IsActivity { get; set; }
        public bool IsAzureSchool { get; set; }
        public string AzureSchoolNumber { get; set; }
    }
}
