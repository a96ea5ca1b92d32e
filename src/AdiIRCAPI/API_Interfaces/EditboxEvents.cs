/*
 * Declares the editbox key-down handler, which gets raw WinForms key arguments, plus
 * tab-completion suffix options.
 */
using System.Windows.Forms;
namespace AdiIRCAPI {

	public delegate void EditboxKeyDown(IServer Server, object Window, IEditbox Editbox, KeyEventArgs KeyEventArgs);

	public interface IEditboxOptions {
		string TabCompleteSuffix { get; set; }
		string TabCompleteSuffixFirstWord { get; set; }
	}

	public interface IEditbox { }
}
