/*
 * Forwards the hosted control's IvcproBaseEvents callback to its AxvcproWaveResamplerX owner,
 * which raises OnDataAvailable with the owner as sender and a fresh EventArgs.
 */
using System;
using System.Runtime.InteropServices;

namespace AxVCProX
{
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxvcproWaveResamplerXEventMulticaster : VCProX.IvcproBaseEvents
	{
		private AxvcproWaveResamplerX parent;

		public AxvcproWaveResamplerXEventMulticaster(AxvcproWaveResamplerX parent)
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
