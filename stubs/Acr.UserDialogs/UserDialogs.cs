// Stand-in for Acr.UserDialogs: prints what a dialog would show; a question answers as a test set it, else cancel.
using System;
using System.Collections.Generic;
using System.Drawing;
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
        public static IUserDialogs Instance { get; set; } = new ConsoleUserDialogs();
    }

    /// <summary>Prints each dialog; <see cref="Shown"/> keeps the lines. Confirm and action-sheet answers are what a test set, else the cancel answer.</summary>
    public class ConsoleUserDialogs : IUserDialogs
    {
        public List<string> Shown { get; } = new List<string>();
        public bool? ConfirmAnswer { get; set; }
        public string ActionSheetAnswer { get; set; }

        void Print(string line)
        {
            lock (Shown) Shown.Add(line);
            Console.WriteLine("[UserDialogs] " + line);
        }

        public void ShowLoading(string title = null, MaskType? maskType = null) => Print("loading: " + title);
        public void HideLoading() => Print("loading hidden");
        public IDisposable Toast(string title, TimeSpan? dismissTimer = null) => Toast(new ToastConfig(title));
        public IDisposable Toast(ToastConfig cfg) { Print("toast: " + cfg.Message); return new Disposable(); }
        public IDisposable Alert(string message, string title = null, string okText = null) { Print($"alert: {title} {message} [{okText}]"); return new Disposable(); }

        public Task AlertAsync(string message, string title = null, string okText = null, CancellationToken? cancelToken = null)
        {
            Alert(message, title, okText);
            return Task.CompletedTask;
        }

        public Task<bool> ConfirmAsync(string message, string title = null, string okText = null, string cancelText = null, CancellationToken? cancelToken = null)
        {
            var answer = ConfirmAnswer ?? false;
            Print($"confirm: {title} {message} [{okText}/{cancelText}] -> {(answer ? okText : cancelText)}");
            return Task.FromResult(answer);
        }

        public Task<string> ActionSheetAsync(string title, string cancel, string destructive, CancellationToken? cancelToken = null, params string[] buttons)
        {
            var answer = ActionSheetAnswer ?? cancel;
            Print($"action sheet: {title} [{string.Join("/", buttons ?? new string[0])}] -> {answer}");
            return Task.FromResult(answer);
        }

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
