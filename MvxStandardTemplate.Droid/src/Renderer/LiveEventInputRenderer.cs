/*
 * Turns a LiveEventInputView into a press-and-hold record control by translating touches into its
 * commands. A finger down starts recording. Moving outside the view's width, or more than 50 px
 * above or below it, switches to want-to-cancel. Lifting the finger runs Stop or Cancel, but only
 * if a long press was registered first. ChangeStatus fires a command only on a real state change,
 * and Reset returns to normal.
 */
using System;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms;
using Android.Views;
using Android.Content;
using MvxStandardTemplate.CustomViews;
using Android.Util;

namespace MvxStandardTemplate.Droid.Renderer
{
    public class LiveEventInputRenderer : VisualElementRenderer<StackLayout>, Android.Views.View.IOnLongClickListener
    {
        /// <summary>
        /// Reset clears this and entering recording sets it again, so Move events are tracked only
        /// between a Down and the next Up.
        /// </summary>
        private bool isRecording = true;
        /// <summary>
        /// Holds one of the STATUS_ constants. It starts at 0, so the first Down always counts as a
        /// change.
        /// </summary>
        int mCurState;                   
        /// <summary>
        /// Set by OnLongClick. An Up without it discards the gesture without running Stop or
        /// Cancel.
        /// </summary>
        bool mReady;                    
        private const int STATUS_NORMAL = 1;      
        private const int STATUS_RECORDING = 2;   
        private const int STATUS_WANT_TO_CANCEL = 3;
        /// <summary>
        /// Vertical slack in pixels beyond the view's top and bottom before a move counts as
        /// cancelling.
        /// </summary>
        private const int DISTANCE_Y_CANCEL = 50;

        private LiveEventInputView liveEventInputView;
        public LiveEventInputRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<StackLayout> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                liveEventInputView = Element as LiveEventInputView;
                this.SetOnLongClickListener(this);
            }
        }

        public bool OnLongClick(Android.Views.View v)
        {
            mReady = true;
            liveEventInputView.LongPressedCommand.Execute(null);
            // Returning false leaves the long click unconsumed.
            return false;
        }

        public override bool OnTouchEvent(MotionEvent e)
        {
            var action = e.Action;
            float x = e.GetX();
            float y = e.GetY();
            switch (action)
            {
                case MotionEventActions.Down: //on finger fold down
                    // Down always enters recording and fires StartCommand, even before any long
                    // press.
                    ChangeStatus(STATUS_RECORDING);
                    break;
                case MotionEventActions.Move: //on finger movement
                    if (isRecording)
                    {
                        if (WantToCancel(x, y))
                            ChangeStatus(STATUS_WANT_TO_CANCEL);
                        else
                            ChangeStatus(STATUS_RECORDING);
                    }
                    break;
                case MotionEventActions.Up:
                    if (!mReady)
                    {
                        // On a short tap, Reset fires ResetCommand, which undoes the start, and
                        // neither Stop nor Cancel runs.
                        Reset();
                        return base.OnTouchEvent(e);
                    }
                    // In STATUS_NORMAL nothing runs before Reset.
                    switch (mCurState)
                    {
                        case STATUS_RECORDING:
                            liveEventInputView.StopCommand.Execute(null);
                            break;
                        case STATUS_WANT_TO_CANCEL:
                            liveEventInputView.CancelCommand.Execute(null);
                            break;
                    }
                    Reset();
                    break;
            }
            // The base handler still gets every event, so the platform can detect the long press
            // that sets mReady.
            return base.OnTouchEvent(e);
        }


        private void ChangeStatus(int status)
        {
            if (mCurState != status)
            {
                mCurState = status;
                switch (status)
                {
                    case STATUS_NORMAL:
                        liveEventInputView.ResetCommand.Execute(null);
                        break;
                    case STATUS_RECORDING:
                        isRecording = true;
                        liveEventInputView.StartCommand.Execute(null);
                        break;
                    case STATUS_WANT_TO_CANCEL:
                        liveEventInputView.WantToCancelCommand.Execute(null);
                        break;
                }
            }
        }

        private void Reset()
        {
            mReady = false;
            isRecording = false;
            ChangeStatus(STATUS_NORMAL);
        }

        /// <summary>
        /// Coordinates are relative to the view. With Height 100, y = -60 or y = 151 cancels and y
        /// = -50 does not. Any x outside 0 to Width cancels.
        /// </summary>
        private bool WantToCancel(float x, float y)
        {
            if (x < 0 || x > Width)
                return true;
            if (y < -DISTANCE_Y_CANCEL || y > Height + DISTANCE_Y_CANCEL)
            {
                return true;
            }

            return false;
        }
    }

}
