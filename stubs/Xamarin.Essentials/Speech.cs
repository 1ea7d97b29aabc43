// Stand-in for the Android part of Xamarin.Essentials: this machine has no speech engine, so TextToSpeech
// offers no locales and speaks nothing.
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public class Locale
    {
        public string Language { get; }
        public string Country { get; }
    }

    public class SpeechOptions
    {
        public Locale Locale { get; set; }
        public float? Pitch { get; set; }
        public float? Volume { get; set; }
    }

    public static class TextToSpeech
    {
        public static Task<IEnumerable<Locale>> GetLocalesAsync() => Task.FromResult<IEnumerable<Locale>>(new Locale[0]);

        public static Task SpeakAsync(string text, SpeechOptions settings, CancellationToken cancelToken = default) => Task.CompletedTask;
    }
}
