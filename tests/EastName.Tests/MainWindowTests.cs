/*
 * Drives the main window through reflection on its private fields and handlers. It checks the
 * menus, tool bar and status clock, the about box and the options dialog. It also saves and
 * reopens a scored name list, tests the digit-only text box and the result window's paging when
 * printing, and loads the article pages into the window's browser control.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EastName;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public void MainWindowOpensWithMenusToolBarListsAndClock() => Ui.Run(() =>
	{
		frmMain main = new frmMain();
		main.Show();
		// Pumps messages for 1.5 seconds so the status bar clock can fill in before its date is
		// read.
		for (DateTime until = DateTime.Now.AddSeconds(1.5); DateTime.Now < until;) Application.DoEvents();
		// Menu captions are compared only up to the first "(", so any text from there on is
		// ignored.
		Assert.Equal("文件 起名 工具 查看 姓名学 国学 帮助", string.Join(" ", Ui.Get<MenuStrip>(main, "MenuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text.Split('(')[0])));
		Assert.Equal(9, Ui.Get<ToolStrip>(main, "ToolStrip1").Items.Count);
		Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Get<ToolStripStatusLabel>(main, "ToolStripStatusLabel4").Text);
		main.Close();
	});

	[Fact]
	public void AboutShowsTitleVersionAndContact() => Ui.Run(() =>
	{
		AboutBox about = Ui.Dialog<AboutBox>(() => Ui.Click(new frmMain(), "About_Click"));
		Assert.Equal("关于 东方姓名 ", about.Text);
		Assert.Equal("版本 V2009 Build 12.16", Ui.Get<Label>(about, "LabelVersion").Text);
		Assert.StartsWith("联系方式", Ui.Get<TextBox>(about, "TextBoxContact").Text);
	});

	[Fact]
	public void OptionsKeepWhatIsTicked() => Ui.Run(() =>
	{
		frmMain main = new frmMain();
		// The first pass expects CheckBox3 ticked and clears it; the second expects it clear and
		// ticks it. Each OK must copy the box into the static gbBaziInfo.
		foreach (bool tick in new[] { false, true })
		{
			Ui.Dialog<frmSelection>(() => Ui.Click(main, "Selection_Click"), f =>
			{
				Assert.Equal(!tick, Ui.Get<CheckBox>(f, "CheckBox3").Checked);
				Ui.Get<CheckBox>(f, "CheckBox3").Checked = tick;
				Ui.Get<Button>(f, "Button1").PerformClick();
			});
			Assert.Equal(tick, global::EastName.EastName.gbBaziInfo);
		}
	});

	[Fact]
	public void SavedNamesOpenAgainIntoTheListsByScoreAndFontSizeChanges() => Ui.Run(() =>
	{
		string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
		// Answers the file dialog: the path goes into the first ComboBox of exactly that type
		// whose text is still empty, then the Save or Open button is pressed.
		Action<Form> answer = f =>
		{
			f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
			f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
		};
		frmMain main = new frmMain();
		TempValue.strArray = new[,] { { "王明", "95" }, { "王华", "90" }, { "王刚", "89.5" }, { "王立", "80" }, { "王一", "79" } };
		Ui.Dialog(() => Ui.Click(main, "Save_Click"), answer);
		// strArray is cleared so that the check on 王刚 can pass only if Open reloads the saved rows
		// in their order.
		TempValue.strArray = null;
		Ui.Dialog(() => Ui.Click(main, "Open_Click"), answer);
		File.Delete(path);
		Assert.Equal("王刚", TempValue.strArray[2, 0]);
		// The expected counts 2, 2 and 1 fit lists split at 90 and 80: 95 and 90 in the first,
		// 89.5 and 80 in the second, then 79.
		Assert.Equal("2 2 1", string.Join(" ", new[] { "CustomLabel1", "CustomLabel2", "CustomLabel3" }.Select(n => Ui.Get<CustomLabel.CustomLabel>(main, n).Labels)));
		Ui.Click(main, "FontSize3_Click");
		Assert.Equal(16, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel2").Font.Size);
	});

	[Fact]
	public void DigitBoxDropsLettersAndKeepsDigits() => Ui.Run(() =>
	{
		CustomTextBox.CustomTextBox box = new CustomTextBox.CustomTextBox();
		int pressed = 0;
		box.KeyPress += (s, e) => pressed++;
		// Feeds '1', 'a' and a backspace to WndProc as character messages. Only two of them raise
		// KeyPress, so the letter is dropped while the digit and the backspace pass.
		foreach (char c in "1a\b") Ui.Call(box, "WndProc", Message.Create(box.Handle, 258, (IntPtr)c, IntPtr.Zero));
		Assert.Equal(2, pressed);
	});

	[Fact]
	public void ResultWindowShowsTextAndPrintsItPageByPage() => Ui.Run(() =>
	{
		// Two hundred lines need more than one page at the 650 by 900 margin used below.
		string text = string.Concat(Enumerable.Repeat("姓名分析结果一行文字。\n", 200));
		frmShow show = Ui.Dialog<frmShow>(() => frmShow.ShowText(text), f =>
		{
			// Item 5 is the close button, after four buttons and a separator; it must end the
			// dialog with DialogResult.Cancel.
			Ui.Get<ToolStrip>(f, "ToolStrip1").Items[5].PerformClick();
			Assert.Equal(DialogResult.Cancel, f.DialogResult);
		});
		Assert.Equal(text, show.txtShow.Text);
		int pages = 0;
		PrintPageEventArgs page;
		using (Graphics graphics = Graphics.FromImage(new Bitmap(850, 1100)))
		{
			// BeginPrint runs first, then PrintPage repeats while HasMorePages is set. The loop is
			// capped at 100 calls, so paging that never ends fails the range check instead of
			// hanging.
			Ui.Call(show, "PrintDocument1_BeginPrint", null, new PrintEventArgs());
			do
			{
				Ui.Call(show, "PrintDocument1_PrintPage", null, page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null));
			} while (page.HasMorePages && ++pages < 100);
		}
		Assert.InRange(pages, 2, 98);
	});

	[Fact]
	public void ArticlesOpenInTheVisibleMainWindowAlsoAfterAFormWasOpened() => Ui.Run(() =>
	{
		new frmMain();
		// The private static frmMain field of the EastName class holds the first window. Building
		// a second frmMain and opening a tool from it must not replace that field.
		FieldInfo kept = typeof(global::EastName.EastName).GetField("frmMain", BindingFlags.NonPublic | BindingFlags.Static);
		frmMain main = (frmMain)kept.GetValue(null);
		Ui.Dialog<frm81>(() => Ui.Click(new frmMain(), "Tool81_Click"));
		Assert.Same(main, kept.GetValue(null));
		// documentReady is preset to true before each click and must be false afterwards, which
		// shows the click made main.htmlShow load something.
		FieldInfo ready = typeof(WebBrowserBase).GetField("documentReady", BindingFlags.NonPublic | BindingFlags.Instance);
		object clickKey = typeof(ToolStripItem).GetField("ClickEvent", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
		MenuStrip menu = Ui.Get<MenuStrip>(main, "MenuStrip1");
		// Menus 4 and 5 are 姓名学 and 国学. Each of their 19 items maps to a page under Html, named
		// after its click handler with _Click replaced by .htm, and that page's h2 heading must
		// equal the item's text.
		ToolStripItem[] articles = new[] { 4, 5 }.SelectMany(i => ((ToolStripMenuItem)menu.Items[i]).DropDownItems.Cast<ToolStripItem>()).ToArray();
		Assert.Equal(19, articles.Length);
		foreach (ToolStripItem item in articles)
		{
			ready.SetValue(main.htmlShow, true);
			item.PerformClick();
			Assert.False((bool)ready.GetValue(main.htmlShow), item.Text);
			string handler = ((EventHandlerList)typeof(Component).GetProperty("Events", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(item))[clickKey].Method.Name;
			Assert.Contains("<h2>" + item.Text + "</h2>", File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Html", handler.Replace("_Click", ".htm"))));
		}
	});
}
