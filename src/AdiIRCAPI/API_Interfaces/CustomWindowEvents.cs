/*
 * Declares read-only interfaces for a custom window and its editbox.
 */
namespace AdiIRCAPI {

	public interface ICustomWindow {
		string Name { get; }
		IWindow Window { get; }
		bool PictureWindow { get; }
		IEditbox Editbox { get; }
	}

	public interface IWindow { }
}
