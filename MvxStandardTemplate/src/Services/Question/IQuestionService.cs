using Flurl;
using Flurl.Http;
using Microsoft.AppCenter.Crashes;
using MvxStandardTemplate.Helper;
using Polly;
using System;

namespace MvxStandardTemplate.Services.Question
{
    /// <summary>
    /// Question record as exchanged with the server; property names must match the JSON fields for
    /// deserialisation.
    /// </summary>
    public class Question
    {
        /// <summary>
        /// 问题标题
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// 问题详情
        /// </summary>
        public string Details { get; set; }

        /// <summary>
        /// 关联内容的ID
        /// </summary>
        public int? ContextId { get; set; }

        /// <summary>
        /// 问答者ID
        /// </summary>
        public int? InquirerId { get; set; }

        /// <summary>
        /// UnitContextId has no description; it is nullable like ContextId, so it may be absent.
        /// </summary>
        public int? UnitContextId { get; set; }
        /// <summary>
        /// 问答者
        /// </summary>
        public Inquirer Inquirer { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// 浏览次数
        /// </summary>
        public int ViewTimes { get; set; }

        /// <summary>
        /// 点赞次数
        /// </summary>
        public int Votes { get; set; }

        /// <summary>
        /// 回答次数
        /// </summary>
        public int Answers { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool? Voted { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 是否通过
        /// </summary>
        public bool Passed { get; set; }
        /// <summary>
        /// 是否忽略
        /// </summary>
        public bool Ignored { get; set; }

        /// <summary>
        /// 是否可审核
        /// </summary>
        public bool AuditEnabled { get; set; }
    }

    /// <summary>
    /// Wraps a question with its answers; Answer holds a single answer, separately from the Answers
    /// array.
    /// </summary>
    public class AnswerDto
    {
        /// <summary>
        /// 回答 (是否演讲者)
        /// </summary>
        public Answer Answer { get; set; }

        /// <summary>
        /// 回答
        /// </summary>
        public Answer[] Answers { get; set; }

        /// <summary>
        /// 问题
        /// </summary>
        public Question Question { get; set; }

        /// <summary>
        /// 是否可以回答
        /// </summary>
        public bool CanAnswer { get; set; }
    }

    /// <summary>
    /// Here ContextId is the related question's ID and, unlike Question.ContextId, is not nullable.
    /// </summary>
    public class Answer
    {
        /// <summary>
        /// 回答内容
        /// </summary>
        public string Content { get; set; }

        /// <summary>
        /// 关联问题ID
        /// </summary>
        public int ContextId { get; set; }

        /// <summary>
        /// 关联回答者ID
        /// </summary>
        public int ResponderId { get; set; }

        /// <summary>
        /// 回答者
        /// </summary>
        public Responder Responder { get; set; }

        /// <summary>
        /// 点赞数量
        /// </summary>
        public int Votes { get; set; }

        /// <summary>
        /// 是否点赞
        /// </summary>
        public bool? Voted { get; set; }

        /// <summary>
        /// 时间
        /// </summary>
        public DateTime CreationTime { get; set; }

        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 是否为演讲者
        /// </summary>
        public bool IsSpeaker { get; set; }
    }

    /// <summary>
    /// Answerer details shown beside an answer; unlike Inquirer it carries no Id.
    /// </summary>
    public class Responder
    {
        /// <summary>
        /// 回答者头像
        /// </summary>
        public string AvatarUrl { get; set; }

        /// <summary>
        /// 名字
        /// </summary>
        public string FullName { get; set; }
    }

    /// <summary>
    /// Asker details; Id corresponds to Question.InquirerId.
    /// </summary>
    public class Inquirer
    {
        /// <summary>
        /// id
        /// </summary>
        public int Id { get; set; }

        /// <summary>
        /// 头像
        /// </summary>
        public string AvatarUrl { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string FullName { get; set; }
    }
}
