// Stand-in for Mono.Android (Android.App.AlertDialog): a dialog built with a list of items keeps them
// and their click handler. Shown, it prints its rows ("[Android] dialog: a | b | c") and is the list
// dialog on screen (Showing) until it is dismissed; ClickItem(which) is a tap on a row: the dialog
// closes and the handler runs with that row (DialogClickEventArgs.Which). Showing, Items and
// ClickItem are not in the real assembly.
using System;
using Android.Content;

namespace Android.App
{
    public partial class AlertDialog
    {
        (string[] Items, EventHandler<DialogClickEventArgs> Handler)? items;

        /// <summary>The list dialog now shown, if any.</summary>
        public static AlertDialog? Showing { get; private set; }

        /// <summary>The rows of a list dialog.</summary>
        public string[] Items => items?.Items ?? Array.Empty<string>();

        public override void Show()
        {
            base.Show();
            if (items == null)
                return;
            Console.WriteLine("[Android] dialog: " + string.Join(" | ", items.Value.Items));
            Showing = this;
        }

        public override void Dismiss()
        {
            if (Showing == this)
                Showing = null;
            base.Dismiss();
        }

        /// <summary>A tap on row <paramref name="which"/>.</summary>
        public void ClickItem(int which)
        {
            Dismiss();
            items?.Handler(this, new DialogClickEventArgs(which));
        }

        public partial class Builder
        {
            (string[], EventHandler<DialogClickEventArgs>)? items;

            AlertDialog With(AlertDialog dialog)
            {
                dialog.items = items;
                return dialog;
            }
        }
    }
}
