// Stand-in for AiForms.Dialogs: Dialog.Instance prints the dialog it would show, runs its SetUp, and ends it
// with the answer a test set in Answer (true = Complete), else with Cancel (false), then runs TearDown.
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
        /// <summary>What a test wants the user to answer; null answers Cancel.</summary>
        public bool? Answer { get; set; }

        public Task<bool> ShowAsync<TView>(object viewModel = null) where TView : DialogView, new() =>
            ShowAsync(new TView(), viewModel);

        public async Task<bool> ShowAsync(DialogView view, object viewModel = null)
        {
            var done = new TaskCompletionSource<bool>();
            view.BindingContext = viewModel;
            view.DialogNotifier = new Notifier(done);
            Console.WriteLine("[Dialog] shown: " + view.GetType().FullName);
            view.SetUp();
            done.TrySetResult(Answer ?? false);
            var result = await done.Task;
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
