// Stand-in for AiForms.Dialogs: Dialog.Instance prints the dialog it would show, runs its SetUp, and ends it
// with the answer a test set beforehand in Answer (true = Complete, false = Cancel), else, as on a phone, when the
// view's own buttons call its DialogNotifier (the view waiting is Showing), then runs TearDown.
using System;
using System.Threading.Tasks;
using AiForms.Dialogs.Abstractions;

namespace AiForms.Dialogs
{
    public static class Dialog
    {
        public static IDialog Instance { get; } = new DialogImplementation();
    }

    public class DialogImplementation : IDialog
    {
        /// <summary>What a test wants the user to answer; null waits for the view's own buttons.</summary>
        public bool? Answer { get; set; }

        /// <summary>The dialog view shown and not yet closed.</summary>
        public DialogView Showing { get; private set; }

        public Task<bool> ShowAsync<TView>(object viewModel = null) where TView : DialogView, new() =>
            ShowAsync(new TView(), viewModel);

        public async Task<bool> ShowAsync(DialogView view, object viewModel = null)
        {
            var done = new TaskCompletionSource<bool>();
            view.BindingContext = viewModel;
            view.DialogNotifier = new Notifier(done);
            Console.WriteLine("[Dialog] shown: " + view.GetType().FullName);
            view.SetUp();
            if (Answer != null)
                done.TrySetResult(Answer.Value);
            Showing = view;
            var result = await done.Task;
            Showing = null;
            view.TearDown();
            Console.WriteLine("[Dialog] closed: " + (result ? "complete" : "cancel"));
            return result;
        }

        class Notifier : IDialogNotifier
        {
            readonly TaskCompletionSource<bool> _done;
            public Notifier(TaskCompletionSource<bool> done) { _done = done; }
            public void Complete() => _done.TrySetResult(true);
            public void Cancel() => _done.TrySetResult(false);
        }
    }
}
