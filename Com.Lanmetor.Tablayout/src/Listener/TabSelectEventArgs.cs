/*
 * Immutable event payloads for the two tab callbacks. Each one only carries the position it was
 * built with, unchecked, so any int passes through as is.
 */
using System;

namespace Com.Lanmetor.Tablayout.Listener {

	public partial class TabReselectEventArgs : global::System.EventArgs {

		public TabReselectEventArgs (int position)
		{
			this.position = position;
		}

		int position;
		public int Position {
			get { return position; }
		}
	}

	public partial class TabSelectEventArgs : global::System.EventArgs {

		public TabSelectEventArgs (int position)
		{
			this.position = position;
		}

		int position;
		public int Position {
			get { return position; }
		}
	}
}
