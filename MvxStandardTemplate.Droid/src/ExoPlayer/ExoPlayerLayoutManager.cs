/*
 * Process-wide registry of which ExoPlayerLayout owns playback. The first floor is the inline
 * layout and the second floor is the full-screen copy made from it. The current layout is the
 * second floor when one is set, otherwise the first, and player callbacks, pausing and release all
 * go through it.
 */
namespace MvxStandardTemplate.Droid.ExoPlayer
{
    public class ExoPlayerLayoutManager
    {
        // 最底层的第一个，主要是全屏幕播放的最底层，退出的时候要使用
        private ExoPlayerLayout mFirstExoPlayer;
        //全屏的垫底层
        private ExoPlayerLayout mSecondExoPlayer;

        /// <summary>
        /// Created lazily on the first GetInstance call and kept for the life of the process.
        /// </summary>
        private static ExoPlayerLayoutManager mInstance;

        public static ExoPlayerLayoutManager GetInstance()
        {
            if (mInstance == null)
            {
                mInstance = new ExoPlayerLayoutManager();
            }
            return mInstance;
        }

        public void SetFirstFloor(ExoPlayerLayout exoPlayerLayout)
        {
            mFirstExoPlayer = exoPlayerLayout;
        }

        public void SetSecondFloor(ExoPlayerLayout exoPlayerLayout)
        {
            mSecondExoPlayer = exoPlayerLayout;
        }

        public ExoPlayerLayout GetFirstFloor()
        {
            return mFirstExoPlayer;
        }

        /**
         * 全屏播放时
         */
        public ExoPlayerLayout GetSecondFloor()
        {
            return mSecondExoPlayer;
        }

        /**
         * 得到当前播放的内容
         */
        public ExoPlayerLayout GetCurrentJcvd()
        {
            if (mSecondExoPlayer != null)
            {
                return mSecondExoPlayer;
            }
            return mFirstExoPlayer;
        }

        /*
         * 退出全屏，播放结束或错误后 释放边上的 video
         */
        public void CompleteAll()
        {
            // The full-screen copy is completed before the inline layout, and each reference is
            // cleared after its layout is completed.
            if (mSecondExoPlayer != null)
            {
                mSecondExoPlayer.EventCompletePlay();
                mSecondExoPlayer =  null;
            }

            if (mFirstExoPlayer != null)
            {
                mFirstExoPlayer.EventCompletePlay();
                mFirstExoPlayer =  null;
            }
        }

        /**
         * Back Pressed
         */
        public bool HandleBack()
        {
            // Returns true when the back press was used to leave full screen. NotFullVideo is
            // called on the first floor, which must be set whenever a second floor is.
            if (mSecondExoPlayer != null)
            {
                mFirstExoPlayer.NotFullVideo();
                return true;
            }

            return false;
        }

        /**
         * 处理 onPause 事件
         */
        public void HandlePausingUI()
        {
            var jcd = GetCurrentJcvd();
            // Does nothing when no layout is registered.
            if (jcd != null)
            {
                jcd.SetUIState((int) UIState.Pause);
            }
        }

        public void ReleaseAllVideos()
        {
            // Delegates to the current layout, whose ReleaseAllVideos releases the player and
            // completes both floors.
            var currentJcvd = GetCurrentJcvd();
            if (currentJcvd != null)
            {
                currentJcvd.ReleaseAllVideos();
            }
        }
    }
}
