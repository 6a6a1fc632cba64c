/*
 * Receives the hosted control's IvcproBaseEvents callback and relays it to the owning
 * AxvcproIpBroadcastServerX, which raises OnDataAvailable with itself as sender.
 */
using System;
using System.Runtime.InteropServices;

namespace AxVCProX
{
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxvcproIpBroadcastServerXEventMulticaster : VCProX.IvcproBaseEvents
	{
		private AxvcproIpBroadcastServerX parent;

		public AxvcproIpBroadcastServerXEventMulticaster(AxvcproIpBroadcastServerX parent)
		{
			this.parent = parent;
		}

		public virtual void OnDataAvailable()
		{
			EventArgs e = new EventArgs();
			this.parent.RaiseOnOnDataAvailable(this.parent, e);
		}
	}

}
