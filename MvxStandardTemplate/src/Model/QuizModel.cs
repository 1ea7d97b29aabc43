/*
 * One quiz question with its answer choices and the user's answer; only Answerd raises change
 * notifications.
 */
namespace MvxStandardTemplate.Model
{
    using MvvmCross.ViewModels;
    using System.Collections.Generic;
    using static MvxStandardTemplate.AppConstants;

    public class QuizModel : MvxNotifyPropertyChanged
    {
        public string MyAnswer { get; set; }
        private bool _answerd;
        public bool Answerd
        {
            get => _answerd;
            set => SetProperty(ref _answerd, value);
        }
        public int Id { get; set; }
        public string QuizType { get; set; }
        public string QuestionTitle { get; set; }
        public List<QuizAnswerModel> Answers { get; set; }
        /// <summary>
        /// Defaults to int.MaxValue, so the selection count has no practical cap unless a smaller
        /// limit is assigned.
        /// </summary>
        public int MaxSelectedCount { get; set; } = int.MaxValue;
    }
}
