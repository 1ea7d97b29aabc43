/*
 * Declares turning an audio URL into text in a language, and translating text between two
 * languages.
 */
using System.Threading.Tasks;

namespace MvxStandardTemplate.Services.Speech
{
    public interface ISpeechService
    {
        Task<ApiResult<string>> SpeechToText(string audioURL, string language);
        Task<ApiResult<string>> Translate(string text, string sourceLanguage, string targetLanguage);
    }
}
