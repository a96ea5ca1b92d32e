/*
 * Declares the delegate signatures for channel, private and own-user events, plus the EatData
 * enum, a mask record and marker interfaces for channels and users. Every delegate here ends with
 * an out EatData Return that the handler must assign. The User-prefixed variants usually carry
 * fewer arguments than their counterparts: UserJoin has no IUser, and UserKick names the kicked
 * user but has no ByUser.
 */
namespace AdiIRCAPI {

	public delegate void Message(IServer Server, IChannel Channel, IUser User, string Message, out EatData Return);
	public delegate void PrivateMessage(IServer Server, IUser User, string Message, out EatData Return);
	public delegate void UserMessage(IServer Server, object Window, string Message, out EatData Return);
	public delegate void Mode(IServer Server, IChannel Channel, IUser User, string Mode, out EatData Return);
	public delegate void UserMode(IServer Server, string Mode, out EatData Return);
	public delegate void Invite(IServer Server, IChannel Channel, IUser User, out EatData Return);
	public delegate void UserInvite(IServer Server, IChannel Channel, IUser User, out EatData Return);
	public delegate void Join(IServer Server, IChannel Channel, IUser User, out EatData Return);
	public delegate void UserJoin(IServer Server, IChannel Channel, out EatData Return);
	public delegate void Part(IServer Server, IChannel Channel, IUser User, string PartMessage, out EatData Return);
	public delegate void UserPart(IServer Server, IChannel Channel, string PartMessage, out EatData Return);
	/// <summary>
	/// User is the one kicked and ByUser the one who kicked them.
	/// </summary>
	public delegate void Kick(IServer Server, IChannel Channel, IUser User, IUser ByUser, string KickReason, out EatData Return);
	public delegate void UserKick(IServer Server, IChannel Channel, IUser User, string KickReason, out EatData Return);
	public delegate void Nick(IServer Server, IUser User, string NewNick, out EatData Return);
	public delegate void UserNick(IServer Server, string NewNick, out EatData Return);
	/// <summary>
	/// Unlike UserQuit, the text parameter here is named Data rather than QuitMessage.
	/// </summary>
	public delegate void Quit(IServer Server, IUser User, string Data, out EatData Return);
	public delegate void UserQuit(IServer Server, string QuitMessage, out EatData Return);
	public delegate void ChannelNotice(IServer Server, IChannel Channel, IUser User, string Notice, out EatData Return);
	public delegate void UserNotice(IServer Server, IUser User, string Notice ,out EatData Return);
	public delegate void Topic(IServer Server, IChannel Channel, IUser User, string NewTopic, out EatData Return);

	/// <summary>
	/// EatNone is the first member, so it has the value 0 and is also default(EatData).
	/// </summary>
	public enum EatData {
		EatNone,
		EatText,
		EatAll
	}

	/// <summary>
	/// Read-only record of a mask with who set it and a numeric SetAt value.
	/// </summary>
	public interface IChannelMask {
		string Mask { get; }
		string SetBy { get; }
		long SetAt { get; }
	}

	public interface IChannel { }

	public interface IUser { }
}
