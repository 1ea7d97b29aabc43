using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Media;
using AndroidX.Core.Content;
using MvxStandardTemplate.Services;

namespace MvxStandardTemplate.Droid.Services
{
    /// <summary>
    /// Records the live chat's voice messages into the app's files folder with MediaRecorder and
    /// plays voice messages from their URL with MediaPlayer.
    /// </summary>
    public class AudioRecoder : IAudioRecoder
    {
        MediaRecorder recorder;
        MediaPlayer player;
        string filePath;
        DateTime startTime;

        public event EventHandler PlayCompletionEvent;

        public bool CheckHasPermission()
        {
            return ContextCompat.CheckSelfPermission(Application.Context, Android.Manifest.Permission.RecordAudio) == Permission.Granted;
        }

        public void StartRecod(string fileName)
        {
            StopRecod();
            filePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), fileName);
            recorder = new MediaRecorder();
            recorder.SetAudioSource(AudioSource.Mic);
            recorder.SetOutputFormat(OutputFormat.ThreeGpp);
            recorder.SetAudioEncoder(AudioEncoder.AmrNb);
            recorder.SetOutputFile(filePath);
            recorder.Prepare();
            recorder.Start();
            startTime = DateTime.Now;
        }

        /// <summary>
        /// Returns the recorded length in seconds; 0 when nothing was being recorded.
        /// </summary>
        public double StopRecod()
        {
            if (recorder == null)
                return 0;
            var duration = (DateTime.Now - startTime).TotalSeconds;
            try
            {
                recorder.Stop();
            }
            catch (Exception ex)
            {
                // Stopping right after the start throws, as nothing was recorded yet.
                CommonHelper.TrackError(nameof(StopRecod), ex);
                duration = 0;
            }
            recorder.Release();
            recorder = null;
            return duration;
        }

        public string GetCurrentFilePath()
        {
            return filePath;
        }

        public void DeleteFile()
        {
            if (File.Exists(filePath))
                File.Delete(filePath);
        }

        /// <summary>
        /// Plays one message at a time: a new one stops the one playing.
        /// </summary>
        public void Play(string url, string fileName)
        {
            StopPlay();
            player = new MediaPlayer();
            player.Completion += (s, e) =>
            {
                StopPlay();
                PlayCompletionEvent?.Invoke(this, EventArgs.Empty);
            };
            player.SetDataSource(url);
            player.Prepare();
            player.Start();
        }

        public void StopPlay()
        {
            if (player == null)
                return;
            if (player.IsPlaying)
                player.Stop();
            player.Release();
            player = null;
        }
    }
}
