/*
 * Bindable model of one Q&A question, with its author, text, vote and answer counts, review flags
 * and command slots for marking it ignored or answered. Title, Details, Voted, VoteCount and
 * AnswersCount raise change notifications. AvatarUrl, the flags and the computed ShowExtarInfo and
 * ExtarInfoText do not; the computed ones compare ResponderId with AppConstants.AppSettings.UserId
 * each time they are read.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using System;
using static MvxStandardTemplate.AppConstants;

namespace MvxStandardTemplate.Model
{
    public class QuestionModel : MvxNotifyPropertyChanged
    {

        public int Id { get; set; }
        public int ResponderId { get; set; }
        private string _title;
        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }
        private string _details;
        public string Details
        {
            get => _details;
            set => SetProperty(ref _details, value);
        }
        private string _avatarUrl;
        public string AvatarUrl
        {
            // Returns default_user when no avatar is stored; unlike the other text properties, its
            // setter raises no change notification.
            get
            {
                if (string.IsNullOrEmpty(_avatarUrl))
                    return "default_user";
                else
                    return _avatarUrl;
            }

            set
            {
                _avatarUrl = value;
            }
        }
        public string FullName { get; set; }

        public DateTime CreationTime { get; set; }
        private bool _voted;
        public bool Voted
        {
            get => _voted;
            set => SetProperty(ref _voted, value);
        }
        private int _voteCount;
        public int VoteCount
        {
            get => _voteCount;
            set => SetProperty(ref _voteCount, value);
        }
        private int _answersCount;
        public int AnswersCount
        {
            get => _answersCount;
            set => SetProperty(ref _answersCount, value);
        }
        /// <summary>
        /// 显示问题的额外信息，如：我的问题
        /// </summary>
        /// <value><c>true</c> if show extar info; otherwise, <c>false</c>.</value>
        public bool ShowExtarInfo => AppConstants.AppSettings.UserId == ResponderId || IsSpeaker;
        public string ExtarInfoText
        {
            get
            {
                // The current user's own question gets 我 (me) even when IsSpeaker is also set; a
                // speaker's question gets 演讲人, and any other gets an empty string.
                if (AppConstants.AppSettings.UserId == ResponderId)
                    return "我";
                else if (IsSpeaker)
                    return "演讲人";
                else
                    return "";

            }
        }
        public int? ContextId { get; set; }
        public int? UnitContextId { get; set; }
        public bool IsShowMarkBtn { get; set; }
        public bool IsSpeaker { get; set; }
        public bool Passed { get; set; }
        public bool Ignored { get; set; }
        public bool AuditEnabled { get; set; }

        public IMvxCommand MarkIgnoredCommand { get; set; }
        public IMvxCommand MarkAnsweredCommand { get; set; }
    }
}
