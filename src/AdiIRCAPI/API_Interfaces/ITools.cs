/*
 * Declares the helper contract for IRC formatting characters, stripping formatting from text, time
 * and Unix-time conversion, and small utilities. ToolWindow is the only void member.
 */
namespace AdiIRCAPI {
	public interface ITools {
		char BoldChar { get; }
		char ColorChar { get; }
		char UnderLineChar { get; }
		char ActionChar{ get; }
		char NickColumnChar { get; }
		char LinkChar { get; }
		string PS { get; }
		string StripColors(string Str);
		string StripBold(string Str);
		string StripItalic(string Str);
		string StripUnderline(string Str);
		bool Debug(string Str);
		string ParseTime(string Syntax, System.DateTime Time);
		System.DateTime UnixTimeToDate(double Time);
		/// <summary>
		/// Returns long, so any fractional seconds allowed by UnixTimeToDate's double input cannot
		/// come back.
		/// </summary>
		long DateToUnixTime(System.DateTime Time);
		bool IsNumeric(string Str);
		void ToolWindow(int Height, int Width, string Title, string Text);
		string Boldify(string text);
		string[] SplitString(string Str, string SplitBy);
		string ParseSysinfo(string Str, string Args);
	}
}
