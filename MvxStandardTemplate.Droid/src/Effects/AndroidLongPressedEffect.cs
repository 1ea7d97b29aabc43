/*
 * Android side of a Xamarin.Forms effect that turns native taps and long presses into the ICommand
 * values stored on the Forms element through the LongPressedEffect attached properties. OnAttached
 * hooks the Click and LongClick events of the native control, or of the container when there is no
 * control. OnDetached removes those same handlers. Each handler looks up its command and parameter
 * when the event fires, so a command set after attachment still runs.
 */
using Android.Views;
using MvxStandardTemplate.Effects;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace MvxStandardTemplate.Droid.Effects
{
    public class AndroidLongPressedEffect : PlatformEffect
    {
        /// <summary>
        /// True between OnAttached and OnDetached. It guards both methods so the handlers are
        /// subscribed once and removed once.
        /// </summary>
        bool _attached;

        public static void Initialize() { }

        protected override void OnAttached()
        {
            if (_attached == false)
            {
                // When Control is null the effect falls back to Container. OnDetached takes the
                // same branch so it unsubscribes from the view it subscribed to.
                if (Control != null)
                {
                    Control.LongClickable = true;
                    Control.Click += Control_Click;
                    Control.LongClick += Control_LongClick;
                }
                else
                {
                    Container.LongClickable = true;
                    Container.Click += Control_Click;
                    Container.LongClick += Control_LongClick;
                }

                _attached = true;
            }
        }

        void Control_Click(object sender, EventArgs e)
        {
            ICommand clickCommand = LongPressedEffect.GetClickCommand(base.Element);
            // A missing command is skipped, so a tap with no command bound does nothing.
            if (clickCommand != null)
            {
                clickCommand.Execute(LongPressedEffect.GetClickCommandParameter(Element));
            }
        }

        void Control_LongClick(object sender, Android.Views.View.LongClickEventArgs e)
        {
            System.Console.WriteLine("Invoking long click command");
            ICommand longClickCommand = LongPressedEffect.GetLongClickCommand(base.Element);
            if (longClickCommand != null)
            {
                longClickCommand.Execute(LongPressedEffect.GetLongClickCommandParameter(base.Element));
            }
        }

        protected override void OnDetached()
        {
            if (_attached)
            {
                if (Control != null)
                {
                    Control.LongClickable = true;
                    Control.Click -= Control_Click;
                    Control.LongClick -= Control_LongClick;
                }
                else
                {
                    Container.LongClickable = true;
                    Container.Click -= Control_Click;
                    Container.LongClick -= Control_LongClick;
                }

                _attached = false;
            }
        }
    }
}
