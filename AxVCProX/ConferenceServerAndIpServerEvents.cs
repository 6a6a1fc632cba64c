/*
 * Declares delegate and argument types for two families of server connection events, conference
 * server and IP server. Each family has accept, connect, disconnect and receive-text variants.
 * Every argument class is a plain holder whose constructor copies its parameters into public
 * fields, and none derives from EventArgs.
 */
namespace AxVCProX
{
	/// <summary>
	/// Each delegate pairs a sender with one argument class below, so handlers read connection data
	/// from public fields rather than properties.
	/// </summary>
	public delegate void IvcproConferenceServerEvents_OnAcceptClientEventHandler(object sender, IvcproConferenceServerEvents_OnAcceptClientEvent e);
	public delegate void IvcproConferenceServerEvents_OnClientConnectEventHandler(object sender, IvcproConferenceServerEvents_OnClientConnectEvent e);
	public delegate void IvcproConferenceServerEvents_OnClientDisconnectEventHandler(object sender, IvcproConferenceServerEvents_OnClientDisconnectEvent e);
	public delegate void IvcproConferenceServerEvents_OnReceiveTextEventHandler(object sender, IvcproConferenceServerEvents_OnReceiveTextEvent e);
	public delegate void IvcproIpServerEvents_OnAcceptClientEventHandler(object sender, IvcproIpServerEvents_OnAcceptClientEvent e);
	public delegate void IvcproIpServerEvents_OnClientConnectEventHandler(object sender, IvcproIpServerEvents_OnClientConnectEvent e);
	public delegate void IvcproIpServerEvents_OnClientDisconnectEventHandler(object sender, IvcproIpServerEvents_OnClientDisconnectEvent e);
	public delegate void IvcproIpServerEvents_OnReceiveTextEventHandler(object sender, IvcproIpServerEvents_OnReceiveTextEvent e);

	/// <summary>
	/// connId names the connection the text arrived on, and text is stored exactly as given.
	/// Neither is checked for null or range.
	/// </summary>
	public class IvcproConferenceServerEvents_OnReceiveTextEvent
	{
		public int connId;

		public string text;

		public IvcproConferenceServerEvents_OnReceiveTextEvent(int connId, string text)
		{
			this.connId = connId;
			this.text = text;
		}
	}

	public class IvcproConferenceServerEvents_OnClientConnectEvent
	{
		public int connId;

		public IvcproConferenceServerEvents_OnClientConnectEvent(int connId)
		{
			this.connId = connId;
		}
	}

	public class IvcproConferenceServerEvents_OnClientDisconnectEvent
	{
		public int connId;

		public IvcproConferenceServerEvents_OnClientDisconnectEvent(int connId)
		{
			this.connId = connId;
		}
	}

	/// <summary>
	/// accept is public and not readonly, so a handler can assign it after the object is built with
	/// its initial value.
	/// </summary>
	public class IvcproConferenceServerEvents_OnAcceptClientEvent
	{
		public int connId;

		public bool accept;

		public IvcproConferenceServerEvents_OnAcceptClientEvent(int connId, bool accept)
		{
			this.connId = connId;
			this.accept = accept;
		}
	}

	/// <summary>
	/// Same shape as the conference-server receive-text arguments. Because the two are separate
	/// types, a handler written for one delegate cannot be attached to the other.
	/// </summary>
	public class IvcproIpServerEvents_OnReceiveTextEvent
	{
		public int connId;

		public string text;

		public IvcproIpServerEvents_OnReceiveTextEvent(int connId, string text)
		{
			this.connId = connId;
			this.text = text;
		}
	}

	public class IvcproIpServerEvents_OnClientConnectEvent
	{
		public int connId;

		public IvcproIpServerEvents_OnClientConnectEvent(int connId)
		{
			this.connId = connId;
		}
	}

	public class IvcproIpServerEvents_OnClientDisconnectEvent
	{
		public int connId;

		public IvcproIpServerEvents_OnClientDisconnectEvent(int connId)
		{
			this.connId = connId;
		}
	}

	/// <summary>
	/// As with the conference-server accept arguments, a handler can overwrite accept.
	/// </summary>
	public class IvcproIpServerEvents_OnAcceptClientEvent
	{
		public int connId;

		public bool accept;

		public IvcproIpServerEvents_OnAcceptClientEvent(int connId, bool accept)
		{
			this.connId = connId;
			this.accept = accept;
		}
	}
}
