// Stand-in for Acr.UserDialogs: prints what a dialog would show; a question answers as a test set it beforehand,
// else it waits, as on a phone, until a button is tapped (ConsoleUserDialogs.Tap).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public enum MaskType { Black, Clear, Gradient, None }

    public enum ToastPosition { Top, Bottom }

    public interface IProgressDialog : IDisposable
    {
        string Title { get; set; }
        int PercentComplete { get; set; }
        void Show();
        void Hide();
    }

    public interface IUserDialogs
    {
        void ShowLoading(string title = null, MaskType? maskType = null);
        void HideLoading();
        IDisposable Toast(string title, TimeSpan? dismissTimer = null);
        IDisposable Toast(ToastConfig cfg);
        IDisposable Alert(string message, string title = null, string okText = null);
        Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null);
        Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null);
        Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons);
        IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null);
    }

    public class ToastConfig
    {
        public ToastConfig(string message) { Message = message; }
        public string Message { get; set; }
        public ToastPosition Position { get; set; } = ToastPosition.Bottom;
        public TimeSpan Duration { get; set; } = TimeSpan.FromSeconds(2.5);
        public Color? BackgroundColor { get; set; }
        public Color? MessageTextColor { get; set; }
        public ToastConfig SetDuration(int millis) { Duration = TimeSpan.FromMilliseconds(millis); return this; }
        public ToastConfig SetBackgroundColor(Color color) { BackgroundColor = color; return this; }
        public ToastConfig SetMessageTextColor(Color color) { MessageTextColor = color; return this; }
    }

    public static partial class UserDialogs
    {
        /// <summary>
        /// Instance starts as the console dialogs in this stub, so it works without Init; the
        /// Android library throws on Instance until UserDialogs.Init has been given an activity or
        /// application.
        /// </summary>
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();
    }

    /// <summary>
    /// Prints each dialog; <see cref="Shown"/> keeps the lines. A confirmation or action sheet answers at once what a
    /// test set in ConfirmAnswer / ActionSheetAnswer, else it waits (<see cref="Waiting"/>) until <see cref="Tap"/>.
    /// </summary>
    public class ConsoleUserDialogs : IUserDialogs
    {
        readonly List<(string Line, string[] Buttons, TaskCompletionSource<string> Tapped)> waiting = new List<(string, string[], TaskCompletionSource<string>)>();

        public List<string> Shown { get; } = new List<string>();
        public bool? ConfirmAnswer { get; set; }
        public string ActionSheetAnswer { get; set; }

        /// <summary>The questions waiting for a tap, oldest first.</summary>
        public List<string> Waiting
        {
            get { lock (waiting) return waiting.Select(q => q.Line).ToList(); }
        }

        /// <summary>Taps the button (its text) on the oldest waiting question that has it; false if none has.</summary>
        public bool Tap(string button)
        {
            (string Line, string[] Buttons, TaskCompletionSource<string> Tapped) question;
            lock (waiting)
            {
                question = waiting.FirstOrDefault(q => q.Buttons.Contains(button));
                if (question.Tapped == null)
                    return false;
                waiting.Remove(question);
            }
            Print($"{question.Line} -> {button}");
            question.Tapped.SetResult(button);
            return true;
        }

        Task<string> Ask(string line, string answer, params string[] buttons)
        {
            if (answer != null)
            {
                Print($"{line} -> {answer}");
                return Task.FromResult(answer);
            }
            Print(line + " waits for a tap");
            var tapped = new TaskCompletionSource<string>(TaskCreationOptions.RunContinuationsAsynchronously);
            lock (waiting) waiting.Add((line, buttons, tapped));
            return tapped.Task;
        }

        void Print(string line)
        {
            lock (Shown) Shown.Add(line);
            Console.WriteLine("[UserDialogs] " + line);
        }

        public void ShowLoading(string title = null, MaskType? maskType = null) => Print("loading: " + title);
        public void HideLoading() => Print("loading hidden");
        /// <summary>
        /// dismissTimer is dropped here, so every such toast keeps ToastConfig's default duration;
        /// the library uses dismissTimer as the toast's duration.
        /// </summary>
        public IDisposable Toast(string title, TimeSpan? dismissTimer = null) => Toast(new ToastConfig(title));
        public IDisposable Toast(ToastConfig cfg) { Print("toast: " + cfg.Message); return new Disposable(); }
        public IDisposable Alert(string message, string title = null, string okText = null) { Print($"alert: {title} {message} [{okText}]"); return new Disposable(); }

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            Alert(message, title, okText);
            return Task.CompletedTask;
        }

        /// <summary>
        /// cancelToken is ignored here, so a waiting question stays until Tap answers it; the
        /// library dismisses the dialog when the token is cancelled.
        /// </summary>
        public async Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            okText ??= "Ok";
            cancelText ??= "Cancel";
            var answer = ConfirmAnswer == null ? null : ConfirmAnswer.Value ? okText : cancelText;
            return await Ask($"confirm: {title} {message} [{okText}/{cancelText}]", answer, okText, cancelText) == okText;
        }

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            buttons ??= new string[0];
            return Ask($"action sheet: {title} [{string.Join("/", buttons)}]", ActionSheetAnswer, buttons.Append(cancel).Append(destructive).Where(b => b != null).ToArray());
        }

        /// <summary>
        /// onCancel and cancelText are ignored here: no cancel button is shown and onCancel is
        /// never called; the library shows a cancel button that calls onCancel.
        /// </summary>
        public IProgressDialog Progress(string title = null, Action onCancel = null, string cancelText = null, bool show = true, MaskType? maskType = null)
        {
            var dialog = new ProgressDialog(this) { Title = title };
            if (show) dialog.Show();
            return dialog;
        }

        class ProgressDialog : IProgressDialog
        {
            readonly ConsoleUserDialogs _owner;
            public ProgressDialog(ConsoleUserDialogs owner) { _owner = owner; }
            public string Title { get; set; }
            public int PercentComplete { get; set; }
            public void Show() => _owner.Print("progress: " + Title);
            public void Hide() => _owner.Print($"progress hidden at {PercentComplete}%");
            public void Dispose() => Hide();
        }

        class Disposable : IDisposable { public void Dispose() { } }
    }
}
