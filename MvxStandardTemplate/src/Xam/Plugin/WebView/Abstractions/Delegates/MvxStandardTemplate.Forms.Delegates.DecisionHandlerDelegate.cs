/*
 * Holds a URI with two flags, Cancel and OffloadOntoDevice, that a handler can set.
 */
namespace Xam.Plugin.WebView.Abstractions.Delegates
{
	public class DecisionHandlerDelegate
    {
		public string Uri { get; set; }

		public bool Cancel { get; set; }

		public bool OffloadOntoDevice { get; set; }
	}
}
