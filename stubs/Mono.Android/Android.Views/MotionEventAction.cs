// Stand-in for Mono.Android (Android.Views.MotionEvent): an event keeps the action it was made with
// (Obtain), as a touch that Android delivers carries it; ActionMasked is the action without the
// pointer index.
using Android.Runtime;
using J = Java.Interop.JniStandIn;

namespace Android.Views
{
    public partial class MotionEvent
    {
        MotionEventActions action;

        public MotionEventActions Action { get { J.Void(this, "getAction"); return action; } }

        public MotionEventActions ActionMasked { get { J.Void(this, "getActionMasked"); return action & MotionEventActions.Mask; } }

        public static MotionEvent Obtain(long downTime, long eventTime, [GeneratedEnum] MotionEventActions action, float x, float y, int metaState)
        {
            var e = J.Obj<MotionEvent>(typeof(MotionEvent), "obtain", downTime, eventTime, action, x, y, metaState);
            e.action = action;
            return e;
        }
    }
}
