/*
 * Carries the integer from a drag status callback to .NET event handlers.
 */
using System;

namespace Eldarel.Solsavan.Viewer.Listener {

	public class DragStatusEventArgs : global::System.EventArgs {

		public DragStatusEventArgs (int p0)
		{
			this.p0 = p0;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}
	}
}
