// Stand-in for ExoPlayer (SimpleExoPlayer): the player keeps its listeners and playWhenReady, and one
// prepared with a media source reports STATE_READY to its listeners (OnPlayerStateChanged), as a
// player that has loaded its source does: afterwards, on the app's main thread (the player's
// looper), so a listener added just after Prepare hears it too. A released player reports nothing.
using System.Collections.Generic;
using Com.Google.Android.Exoplayer2.Source;

namespace Com.Google.Android.Exoplayer2
{
    public partial class SimpleExoPlayer
    {
        readonly List<IPlayerEventListener> listeners = new List<IPlayerEventListener>();
        bool playWhenReady, released;

        public virtual bool PlayWhenReady {
            get { Jni.Bool(_members, this, "getPlayWhenReady.()Z"); return playWhenReady; }
            set { Jni.Void(_members, this, "setPlayWhenReady.(Z)V", value); playWhenReady = value; }
        }

        public virtual void Prepare(IMediaSource? mediaSource)
        {
            Jni.Void(_members, this, "prepare.(Lcom/google/android/exoplayer2/source/MediaSource;)V", mediaSource);
            if (mediaSource == null)
                return;
            global::Android.App.Application.SynchronizationContext.Post(_ =>
            {
                IPlayerEventListener[] now;
                lock (listeners)
                    now = released ? new IPlayerEventListener[0] : listeners.ToArray();
                foreach (var listener in now)
                    listener.OnPlayerStateChanged(playWhenReady, IPlayer.StateReady);
            }, null);
        }

        public virtual void AddListener(IPlayerEventListener? listener)
        {
            Jni.Void(_members, this, "addListener.(Lcom/google/android/exoplayer2/Player$EventListener;)V", listener);
            if (listener != null)
                lock (listeners) listeners.Add(listener);
        }

        public virtual void RemoveListener(IPlayerEventListener? listener)
        {
            Jni.Void(_members, this, "removeListener.(Lcom/google/android/exoplayer2/Player$EventListener;)V", listener);
            lock (listeners) listeners.Remove(listener!);
        }

        public virtual void Release()
        {
            Jni.Void(_members, this, "release.()V");
            lock (listeners) released = true;
        }
    }
}
