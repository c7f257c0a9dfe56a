/*
 * A RichTextBox that can print its text page by page in managed code (Mono has no EM_FORMATRANGE).
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace RichTextBoxPrintCtrl
{
	public class RichTextBoxPrintCtrl : RichTextBox
	{
		// Draws as much of the text from charFrom to charTo as fits the page's margins and returns the
		// index of the first character not printed.
		public int Print(int charFrom, int charTo, PrintPageEventArgs e)
		{
			string text = Text.Substring(charFrom, charTo - charFrom);
			e.Graphics.MeasureString(text, Font, e.MarginBounds.Size, StringFormat.GenericDefault, out int fitted, out int lines);
			e.Graphics.DrawString(text.Substring(0, fitted), Font, Brushes.Black, e.MarginBounds, StringFormat.GenericDefault);
			return charFrom + fitted;
		}
	}
}
