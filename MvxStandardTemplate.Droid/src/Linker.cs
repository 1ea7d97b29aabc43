/*
 * Each method references events and properties of a widget, activity or MvvmCross binding type by
 * attaching a handler or assigning a value. This keeps those members reachable when a linker
 * removes code that nothing refers to. The handler bodies do act if they run, though: the
 * checkbox, switch and compound button handlers invert Checked, the seek bar handler adds 1 to
 * Progress, and the command handler executes the command.
 */
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Windows.Input;
using Android.App;
using Android.Text;
using Android.Views;
using Android.Widget;
using MvvmCross.IoC;

namespace MvxStandardTemplate.Droid
{
    public class Linker
    {
        public void Include(Button button)
        {
            button.Click += (s, e) => button.Text = button.Text ?? "";
        }

        public void Include(CheckBox checkBox)
        {
            checkBox.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs args) =>
                checkBox.Checked = !checkBox.Checked;
        }

        public void Include(Switch @switch)
        {
            @switch.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs args) =>
                @switch.Checked = !@switch.Checked;
        }

        public void Include(View view)
        {
            view.Click += (s, e) => view.ContentDescription = view.ContentDescription ?? "";
        }

        public void Include(TextView text)
        {
            text.TextChanged +=
                (object sender, TextChangedEventArgs args) => text.Text = text.Text ?? "";
            text.Hint = text.Hint ?? "";
        }

        public void Include(CheckedTextView text)
        {
            text.TextChanged +=
                (object sender, TextChangedEventArgs args) => text.Text = text.Text ?? "";
            text.Hint = text.Hint ?? "";
        }

        public void Include(CompoundButton cb)
        {
            cb.CheckedChange += (object sender, CompoundButton.CheckedChangeEventArgs args) => cb.Checked = !cb.Checked;
        }

        public void Include(SeekBar sb)
        {
            sb.ProgressChanged += (object sender, SeekBar.ProgressChangedEventArgs args) => sb.Progress += 1;
        }

        public void Include(Activity act)
        {
            act.Title = act.Title ?? "";
        }

        public void Include(INotifyCollectionChanged changed)
        {
            changed.CollectionChanged += (s, e) =>
            {
                var log = $"{e.Action}{e.NewItems}{e.NewStartingIndex}{e.OldItems}{e.OldStartingIndex}";
            };
        }

        /// <summary>
        /// Once attached, this handler executes the command with a null parameter every time
        /// CanExecuteChanged fires and CanExecute(null) returns true.
        /// </summary>
        public void Include(ICommand command)
        {
            command.CanExecuteChanged += (s, e) =>
            {
                if (command.CanExecute(null))
                    command.Execute(null);
            };
        }

        /// <summary>
        /// Only the local parameter is reassigned, so the caller's injector variable does not
        /// change.
        /// </summary>
        public void Include(MvxPropertyInjector injector)
        {
            injector = new MvxPropertyInjector();
        }

        public void Include(INotifyPropertyChanged changed)
        {
            changed.PropertyChanged +=
                (sender, e) =>
                {
                    var what = e.PropertyName;
                };
        }
    }
}
