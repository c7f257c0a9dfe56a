using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EastName;
using Xunit;

public class MainWindowTests
{
	[Fact]
	public void MainWindowOpensWithMenusToolBarListsAndClock()
	{
		Ui.Run(() =>
		{
			frmMain main = new frmMain();
			main.Show();
			DateTime until = DateTime.Now.AddSeconds(1.5);
			while (DateTime.Now < until) Application.DoEvents();
			Assert.Equal(new[] { "文件(&F)", "起名(&Q)", "工具(&T)", "查看(&V)", "姓名学(&X)", "国学(&G)", "帮助(&H)" }, Ui.Get<MenuStrip>(main, "MenuStrip1").Items.Cast<ToolStripItem>().Select(i => i.Text));
			Assert.Equal(9, Ui.Get<ToolStrip>(main, "ToolStrip1").Items.Count);
			Assert.Equal(2, Ui.Get<TabControl>(main, "TabControl1").TabPages.Count);
			Assert.StartsWith(DateTime.Now.ToString("yyyy-MM-dd"), Ui.Get<ToolStripStatusLabel>(main, "ToolStripStatusLabel4").Text);
			main.Close();
		});
	}

	[Fact]
	public void AboutShowsTitleVersionAndContact()
	{
		Ui.Run(() =>
		{
			AboutBox about = Ui.Dialog<AboutBox>(() => Ui.Call(new frmMain(), "About_Click", null, EventArgs.Empty));
			Assert.Equal("关于 东方姓名 ", about.Text);
			Assert.Equal("版本 V2009 Build 12.16", Ui.Get<Label>(about, "LabelVersion").Text);
			Assert.StartsWith("联系方式", Ui.Get<TextBox>(about, "TextBoxContact").Text);
		});
	}

	[Fact]
	public void OptionsKeepWhatIsTicked()
	{
		Ui.Run(() =>
		{
			frmMain main = new frmMain();
			Assert.True(global::EastName.EastName.gbBaziInfo);
			Ui.Dialog<frmSelection>(() => Ui.Call(main, "Selection_Click", null, EventArgs.Empty), f =>
			{
				Ui.Get<CheckBox>(f, "CheckBox3").Checked = false;
				Ui.Get<Button>(f, "Button1").PerformClick();
			});
			Assert.False(global::EastName.EastName.gbBaziInfo);
			Ui.Dialog<frmSelection>(() => Ui.Call(main, "SelectionButton_Click", null, EventArgs.Empty), f =>
			{
				Assert.False(Ui.Get<CheckBox>(f, "CheckBox3").Checked);
				Assert.True(Ui.Get<CheckBox>(f, "CheckBox4").Checked);
				Ui.Get<CheckBox>(f, "CheckBox3").Checked = true;
				Ui.Get<Button>(f, "Button1").PerformClick();
			});
			Assert.True(global::EastName.EastName.gbBaziInfo);
		});
	}

	[Fact]
	public void NamesGoIntoTheListsByScoreBandAndFontSizeChanges()
	{
		Ui.Run(() =>
		{
			frmMain main = new frmMain();
			TempValue.strArray = new[,] { { "王明", "95" }, { "王华", "90" }, { "王刚", "89.5" }, { "王立", "80" }, { "王一", "79" }, { "王二", "" } };
			main.ShowNames();
			Assert.Equal(2, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel1").Labels);
			Assert.Equal(2, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel2").Labels);
			Assert.Equal(2, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel3").Labels);
			Ui.Call(main, "FontSize3_Click", null, EventArgs.Empty);
			Assert.Equal(16, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel2").Font.Size);
			Ui.Call(main, "FontSize1_Click", null, EventArgs.Empty);
			Assert.Equal(9, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel3").Font.Size);
		});
	}

	[Fact]
	public void SavedNamesOpenAgainIntoTheLists()
	{
		Ui.Run(() =>
		{
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
			Action<Form> answer = f =>
			{
				f.Controls.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.Text == "").Text = path;
				f.Controls.OfType<Button>().First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
			};
			frmMain main = new frmMain();
			TempValue.strArray = new[,] { { "李明", "92" }, { "李华", "85" }, { "李刚", "60" } };
			Ui.Dialog(() => Ui.Call(main, "Save_Click", null, EventArgs.Empty), answer);
			Assert.Equal(new[] { "李明\t92", "李华\t85", "李刚\t60" }, File.ReadAllLines(path));
			TempValue.strArray = null;
			Ui.Dialog(() => Ui.Call(main, "Open_Click", null, EventArgs.Empty), answer);
			Assert.Equal("李华", TempValue.strArray[1, 0]);
			Assert.Equal(1, Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel3").Labels);
			File.Delete(path);
		});
	}

	[Fact]
	public void DigitBoxDropsLettersAndKeepsDigits()
	{
		Ui.Run(() =>
		{
			CustomTextBox.CustomTextBox box = new CustomTextBox.CustomTextBox();
			int pressed = 0;
			box.KeyPress += (s, e) => pressed++;
			box.CreateControl();
			foreach (char c in "1a\b")
			{
				Message m = Message.Create(box.Handle, 258, (IntPtr)c, IntPtr.Zero);
				Ui.Call(box, "WndProc", m);
			}
			Assert.Equal(2, pressed);
		});
	}

	[Fact]
	public void ResultWindowShowsTextAndPrintsItPageByPage()
	{
		Ui.Run(() =>
		{
			string text = string.Concat(Enumerable.Repeat("姓名分析结果一行文字。\n", 200));
			frmShow show = Ui.Dialog<frmShow>(() => frmShow.ShowText(text));
			Assert.Equal(text, show.txtShow.Text);
			int pages = 0;
			PrintPageEventArgs page;
			using (Bitmap paper = new Bitmap(850, 1100))
			using (Graphics graphics = Graphics.FromImage(paper))
			{
				Ui.Call(show, "PrintDocument1_BeginPrint", null, new PrintEventArgs());
				do
				{
					page = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
					Ui.Call(show, "PrintDocument1_PrintPage", null, page);
					pages++;
				} while (page.HasMorePages && pages < 100);
			}
			Assert.InRange(pages, 3, 99);
		});
	}
}
