/*
 * Declares Q&A operations: questions under a panel or a video unit, their answers, posting, voting
 * and editing, the user's own and assigned questions and answers, and marking a question answered
 * or ignored. List calls page by pageIndex, and the user's own lists take an optional searchText.
 * Writes return BaseErrorDto.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Question
{
    public interface IQuestionService
    {
        Task<ApiResult<List<Question>>> GetQuestions(int panelId, int pageIndex);
        Task<BaseErrorDto> PostQuestion(int panelId, string title);
        /// <summary>
        /// This returns a single AnswerDto for a question and page, while GetMineAnswer returns a
        /// list of them.
        /// </summary>
        Task<ApiResult<AnswerDto>> GetAnswers(int questionId, int pageIndex);
        Task<BaseErrorDto> PostAnswer(int questionId, string content);
        Task<ApiResult<List<Question>>> GetUnitQuestions(int unitId, int pageIndex);
        Task<BaseErrorDto> PostUnitQuestion(int unitId, string title);
        Task<BaseErrorDto> VoteQuestion(int questionId);
        Task<BaseErrorDto> VoteAnswer(int answerId);
        Task<BaseErrorDto> UpdateAnswer(int answerId, string content);
        Task<BaseErrorDto> UpdateQuestion(int questionId, string title);
        Task<ApiResult<List<Question>>> GetMineQuestions(int pageIndex, string searchText = null);
        Task<ApiResult<List<Question>>> GetAskMeQuestions(int pageIndex, string searchText = null);
        Task<ApiResult<List<AnswerDto>>> GetMineAnswer(int pageIndex, string searchText = null);
        Task<BaseErrorDto> MarkAnswered(int questionId);
        Task<BaseErrorDto> MarkIgnored(int questionId);
    }
}
