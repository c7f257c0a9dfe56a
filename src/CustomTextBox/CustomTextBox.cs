namespace CustomTextBox;

using System.Security.Permissions;
using System.Windows.Forms;

public partial class CustomTextBox : TextBox
{
	private const int WM_CHAR = 258;

	private const int WM_PASTE = 770;
}
