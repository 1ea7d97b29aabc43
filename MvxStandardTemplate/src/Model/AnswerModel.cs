/*
 * Bindable model of one answer, with its author, text, vote state, audit flags and its question.
 * Title, Content, UserImage, Voted, VoteCount, AnswersCount and Opposed notify through
 * SetProperty, and the other settable properties do not. ExtarInfoText, IsMyself, ShowExtarInfo
 * and HideEditBtn compare ResponderId with AppConstants.AppSettings.UserId on each read and send
 * no notification of their own.
 */
using MvvmCross.ViewModels;

namespace MvxStandardTemplate.Model
{
    public class AnswerModel : MvxNotifyPropertyChanged
    {
        public int Id { get; set; }
        public int DataType { get; set; }
        private string _userImage;
        /// <summary>
        /// Falls back to the image name default_user when the stored value is null or empty; the
        /// setter stores the raw value, so the fallback is never written back.
        /// </summary>
        public string UserImage
        {
            get
            {
                if (string.IsNullOrEmpty(_userImage))
                    return "default_user";
                else
                    return _userImage;
            }
            set => SetProperty(ref _userImage, value);
        }
        public string FullName { get; set; }
        public int ResponderId { get; set; }
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        private string _content;
        public string Content
        {
            get => _content;
            set => SetProperty(ref _content, value);
        }
        public System.DateTime CreationTime { get; set; }
        private bool _voted;
        public bool Voted
        {
            get => _voted;
            set
            {
                // Opposed is set to the inverse first, so after any Voted assignment the two flags
                // disagree and Opposed's notification fires before Voted's; assigning Opposed
                // alone leaves Voted untouched.
                Opposed = !(value);
                SetProperty(ref _voted, value);
            }
        }
        private int _voteCount;
        public int VoteCount
        {
            get => _voteCount;
            set => SetProperty(ref _voteCount, value);
        }
        private string _answersCount;
        public string AnswersCount
        {
            get => _answersCount;
            set => SetProperty(ref _answersCount, value);
        }
        private bool _opposed;
        public bool Opposed
        {
            get
            {
                return _opposed;
            }

            set => SetProperty(ref _opposed, value);
        }
        /// <summary>
        /// 显示回答的额外信息，如：我的回答
        /// </summary>
        /// <value><c>true</c> if show extar info; otherwise, <c>false</c>.</value>
        public bool ShowExtarInfo => IsMyself || IsSpeaker;
        /// <summary>
        /// Returns 我 (me) when the current user wrote the answer, which wins over the speaker label
        /// 演讲人; otherwise returns an empty string.
        /// </summary>
        public string ExtarInfoText
        {
            get
            {
                if (AppConstants.AppSettings.UserId == ResponderId)
                    return "我";
                else if (IsSpeaker)
                    return "演讲人";
                else
                    return "";

            }
        }
        public bool IsMyself
        {
            get
            {
                return AppConstants.AppSettings.UserId == ResponderId;
            }
        }
        /// <summary>
        /// True whenever AuditEnabled is set; otherwise true only when the answer belongs to
        /// someone else, e.g. UserId 7 with ResponderId 7 and no audit gives false.
        /// </summary>
        public bool HideEditBtn
        {
            get
            {
                if (AuditEnabled)
                    return true;

                return !(AppConstants.AppSettings.UserId == ResponderId);
            }
        }
        public bool Passed { get; set; }
        public bool AuditEnabled { get; set; }
        public bool IsSpeaker { get; set; }
        public int? ContextId { get; set; }
        public int? UnitContextId { get; set; }
        public QuestionModel Question { get; set; }
    }
}
