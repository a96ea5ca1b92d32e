/*
 * Checks the AdiIRCAPI handler delegate types by writing each one as a lambda, calling it directly
 * and asserting what it hands back. Results come back through out parameters, the args object or
 * the menu item collection. Each test stands alone and shares only the HostServer stub.
 */
using System.Windows.Forms;
using Xunit;

namespace AdiIRCAPI.Tests {
	public class HandlerTests {
		/// <summary>
		/// Empty stub passed wherever a handler wants an IServer; the tests only compare it by
		/// reference.
		/// </summary>
		class HostServer : IServer { }

		[Fact]
		public void GetDataEatsPingOnly() {
			GetData handler = (IServer Server, string Data, out EatData Return) => {
				// The trailing space matters: a bare "PING" with no argument gets EatNone.
				Return = Data.StartsWith("PING ") ? EatData.EatAll : EatData.EatNone;
			};
			EatData ping, other;
			handler(new HostServer(), "PING :irc.example.net", out ping);
			handler(new HostServer(), ":nick!u@h PRIVMSG #c :hi", out other);
			Assert.Equal(EatData.EatAll, ping);
			Assert.Equal(EatData.EatNone, other);
		}

		[Fact]
		public void RawDataReceivesServerAndLine() {
			IServer seenServer = null;
			string seenData = null;
			RawData handler = (sender, e) => {
				seenServer = e.Server;
				seenData = e.Data;
			};
			var server = new HostServer();
			handler(server, new RawDataArgs(server, ":irc.example.net 001 nick :Welcome"));
			// Assert.Same checks that the same instance came through, not just an equal one.
			Assert.Same(server, seenServer);
			Assert.Equal(":irc.example.net 001 nick :Welcome", seenData);
		}

		[Fact]
		public void MessageEatsTextItMatches() {
			AdiIRCAPI.Message handler = (IServer Server, IChannel Channel, IUser User, string Message, out EatData Return) => {
				Return = Message.Contains("spam") ? EatData.EatText : EatData.EatNone;
			};
			EatData answer;
			handler(new HostServer(), null, null, "buy spam now", out answer);
			Assert.Equal(EatData.EatText, answer);
		}

		[Fact]
		public void IdentifierReturnsFromArgs() {
			Identifier handler = (IWindow Window, string Command, string[] Args, out string Return) => {
				// "2" and "3" parse to 5, so the result is "5"; a non-numeric value or fewer than
				// two args would throw.
				Return = (int.Parse(Args[0]) + int.Parse(Args[1])).ToString();
			};
			string result;
			handler(null, "sum", new[] { "2", "3" }, out result);
			Assert.Equal("5", result);
		}

		[Fact]
		public void MenuAddsItemForChannel() {
			AdiIRCAPI.Menu handler = (Server, Window, MenuType, Text, MenuItems) => {
				if (MenuType == AdiIRCAPI.MenuType.Channel) {
					MenuItems.Add("Greet " + Text);
				}
			};
			using (var menu = new ContextMenuStrip()) {
				handler(new HostServer(), null, MenuType.Channel, "#adiirc", menu.Items);
				// The cast is needed because Assert.Single returns object for this collection; it
				// also fails if nothing or more than one item was added.
				Assert.Equal("Greet #adiirc", ((ToolStripItem)Assert.Single(menu.Items)).Text);
			}
		}

		[Fact]
		public void EditboxKeyDownHandlesTabOnly() {
			EditboxKeyDown handler = (Server, Window, Editbox, KeyEventArgs) => {
				if (KeyEventArgs.KeyCode == Keys.Tab) {
					KeyEventArgs.Handled = true;
				}
			};
			var tab = new KeyEventArgs(Keys.Tab);
			var enter = new KeyEventArgs(Keys.Enter);
			handler(new HostServer(), null, null, tab);
			handler(new HostServer(), null, null, enter);
			Assert.True(tab.Handled);
			// Handled starts false, so this shows the handler left Enter alone.
			Assert.False(enter.Handled);
		}
	}
}
