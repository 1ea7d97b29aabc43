/*
 * Event data holding the integer and ImageDrawee received by an item change callback, exposed only
 * through the getters P0 and P1.
 */
using System;

namespace Eldarel.Solsavan.Viewer.Listener {

	public class ItemChangedEventArgs : global::System.EventArgs {

		public ItemChangedEventArgs (int p0, global::Eldarel.Solsavan.Viewer.ImageDrawee p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		int p0;
		public int P0 {
			get { return p0; }
		}

		global::Eldarel.Solsavan.Viewer.ImageDrawee p1;
		public global::Eldarel.Solsavan.Viewer.ImageDrawee P1 {
			get { return p1; }
		}
	}
}
