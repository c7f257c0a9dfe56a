/*
 * Restricts a text box to digits: WndProc drops typed characters that are neither digits nor
 * control keys, and drops a whole paste unless the clipboard text is only 0-9.
 */
namespace CustomTextBox;

using System.Security.Permissions;
using System.Windows.Forms;

public partial class CustomTextBox : TextBox
{
	private const int WM_CHAR = 258;

	private const int WM_PASTE = 770;

	[SecurityPermission(SecurityAction.Demand, Flags = SecurityPermissionFlag.UnmanagedCode)]
	protected override void WndProc(ref Message m)
	{
		if (m.Msg == WM_CHAR && !char.IsDigit((char)(int)m.WParam) && !char.IsControl((char)(int)m.WParam))
		{
			return;
		}
		if (m.Msg == WM_PASTE && !System.Text.RegularExpressions.Regex.IsMatch(Clipboard.GetText(), "^[0-9]*$"))
		{
			return;
		}
		base.WndProc(ref m);
	}
}
