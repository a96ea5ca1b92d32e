/*
 * Declares the delegate signatures for server traffic, connection state, commands, identifiers and
 * context menus, plus a server marker interface, a menu-kind enum and the raw-data event
 * arguments. The send, receive and notice handlers report back through an out EatData value, while
 * RawData follows the standard sender/EventArgs pattern.
 */
using System.Windows.Forms;

namespace AdiIRCAPI {
    /// <summary>
    /// The delegate for a raw output to the server.
    /// </summary>
    public delegate void SendData(IServer Server, string Data, out EatData Return);
	public delegate void GetData(IServer Server, string Data, out EatData Return);
	public delegate void ServerNotice(IServer Server, string Notice, out EatData Return);
	public delegate void Connect(IServer Server);
	public delegate void Registered(IServer Server);

    public delegate void RawData(object sender, RawDataArgs e);

	public delegate void Disconnect(IServer Server);
	public delegate void Command(object Window, string Command, string Args);
	/// <summary>
	/// The identifier's result goes back through the out string, not a return value.
	/// </summary>
	public delegate void Identifier(IWindow Window, string Command, string[] Args, out string Return);
	/// <summary>
	/// MenuType tells the handler which kind of window the menu belongs to.
	/// </summary>
	public delegate void Menu(IServer Server, object Window, MenuType MenuType, string Text, ToolStripItemCollection MenuItems);
	public delegate void OptionsChanged();

	public interface IServer { }

	public enum MenuType {
		Server,
		Channel,
		Private,
		User,
		CustomWindow
	}

	/// <summary>
	/// Both properties are get-only, so they are fixed once the constructor assigns them.
	/// </summary>
	public class RawDataArgs : System.EventArgs {
		public IServer Server { get; }
		public string Data { get; }

		public RawDataArgs(IServer Server, string Data) {
			this.Server = Server;
			this.Data = Data;
		}
	}
}
