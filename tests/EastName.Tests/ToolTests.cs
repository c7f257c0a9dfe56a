/*
 * Opens each lookup tool from the main window and checks the text it shows. The tools cover the 81
 * numbers, stroke search, character strokes and meanings, homophones, SanCai and 人格/外格 pairings,
 * name strokes, and company name analysis and generation. Every run reuses the same open form, so
 * an input not set in a later run keeps its earlier value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EastName;
using Xunit;

public class ToolTests
{
	// Opens a tool from the main window as a user would, and for each set of inputs fills the
	// named boxes (or picks the named radio button), presses Button1 and keeps what it shows.
	static string[] Tool<T>(string open, params string[][] runs) where T : Form
	{
		// One entry per run; a run that ends in a message box yields "!" followed by the box's
		// text.
		string[] shown = new string[runs.Length];
		Ui.Run(() => Ui.Dialog<T>(() => Ui.Click(new frmMain(), open), form =>
		{
			for (int r = 0; r < runs.Length; r++)
			{
				for (int i = 0; i < runs[r].Length; i += 2)
				{
					Control input = Ui.Get<Control>(form, runs[r][i]);
					// A radio button named in a run is checked, and the value paired with it is
					// ignored.
					if (input is RadioButton radio) radio.Checked = true; else input.Text = runs[r][i + 1];
				}
				shown[r] = Ui.Output(() => Ui.Get<Button>(form, "Button1").PerformClick());
			}
		}));
		return shown;
	}

	[Fact]
	public void Numbers81CountOver81AsLessEighty()
	{
		// 85 must read like 5, and an empty box gives a message.
		string[] shown = Tool<frm81>("Tool81_Click", new[] { "txtInput", "24" }, new[] { "txtInput", "85" }, new[] { "txtInput", "" });
		Assert.StartsWith("数理：24（火）吉，家门余庆", shown[0]);
		Assert.StartsWith("数理：85（土）吉，阴阳和合", shown[1]);
		Assert.StartsWith("!请输入一个数字", shown[2]);
	}

	[Fact]
	public void StrokeSearchListsTheCharactersOfThatCount()
	{
		string[] shown = Tool<frmBiHuaSearch>("BiHuaSearch_Click", new[] { "txtBiHua", "11" }, new[] { "txtBiHua", "31" });
		Assert.Matches("^11画的字：.*张.*许", shown[0]);
		// 31 is outside the accepted range of 1 to 30.
		Assert.StartsWith("!请输入笔画数（1–30）", shown[1]);
	}

	[Fact]
	public void SingleCharacterStrokesAndAMissingCharacter()
	{
		string[] shown = Tool<frmDanZiBiHua>("DanZiBiHua_Click", new[] { "TextBox1", "张江玲" }, new[] { "TextBox1", "张鬼" });
		Assert.Equal("张：11画，五行金\r\n江：7画，五行水\r\n玲：10画，五行金\r\n", shown[0]);
		Assert.StartsWith("!字库中没有“鬼”", shown[1]);
	}

	[Fact]
	public void MeaningOfACharacter()
	{
		Assert.Equal("明：拼音 ming2，8画，五行火，字义：光明\r\n", Tool<frmZiYiSearch>("ZiYiSearch_Click", new[] { "TextBox1", "明" })[0]);
	}

	[Fact]
	public void HomophonesIgnoreTones()
	{
		Assert.Equal("与“杨”同音（yang）的字：洋杨阳", Tool<frmTongYin>("TongYin_Click", new[] { "TextBox1", "杨" })[0]);
	}

	[Fact]
	public void SanCaiOfThreeGrids()
	{
		Assert.StartsWith("天格12，人格18，地格16\r\n三才：木金土，半吉", Tool<frmSanCai>("SanCai_Click", new[] { "txtTianGe", "12", "txtRenGe", "18", "txtDiGe", "16" })[0]);
	}

	[Fact]
	public void RenGeWithWaiGe()
	{
		Assert.StartsWith("人格与外格：吉，外格金与人格土相生", Tool<frmRenGeWaiGe>("RenGeWaiGe_Click", new[] { "txtRenGe", "15", "txtWaiGe", "8" })[0]);
	}

	[Fact]
	public void NameStrokesForSingleAndCompoundSurnames()
	{
		// In the first run, strokes 11, 8 and 12 give 天格 12, 人格 19, 地格 20 and 总格 31. The second
		// run picks a compound surname and leaves the second given character empty: 15+17=32,
		// 17+10=27, 10+1=11, and the total 15+17+10=42.
		string[] shown = Tool<frmXingMingBiHua>("XingMingBiHua_Click",
			new[] { "CustomTextBox1", "11", "CustomTextBox3", "8", "CustomTextBox4", "12" },
			new[] { "RadioButton2", "", "CustomTextBox1", "15", "CustomTextBox2", "17", "CustomTextBox3", "10", "CustomTextBox4", "" });
		Assert.Matches("天格：12.*\r\n人格：19.*\r\n地格：20.*\r\n外格：13.*\r\n总格：31", shown[0]);
		Assert.Matches("天格：32.*\r\n人格：27.*\r\n地格：11.*\r\n外格：16.*\r\n总格：42", shown[1]);
	}

	[Fact]
	public void CompanyNameAnalysisTotalsTheZihao()
	{
		// Runs two and three change only TextBox2, so 上海 and 贸易有限公司 stay. An empty 字号 and one
		// containing 鬼 both give messages, and 华 at 14 plus 盛 at 12 totals 26.
		string[] shown = Tool<frmCompanyNameAnalyse>("CompanyNameAnalyse_Click", new[] { "TextBox1", "上海", "TextBox2", "华盛", "TextBox3", "贸易有限公司" }, new[] { "TextBox2", "" }, new[] { "TextBox2", "华鬼" });
		Assert.Equal("公司名：上海华盛贸易有限公司\r\n华：14画，五行木\r\n盛：12画，五行金\r\n字号总笔画：26（土）凶，变怪奇异，波澜重叠\r\n", shown[0]);
		Assert.Equal("!请输入汉字。", shown[1]);
		Assert.StartsWith("!字库中没有“鬼”", shown[2]);
	}

	[Fact]
	public void CompanyNamesHaveLuckyTotalsAndTheChosenFirstCharacter()
	{
		// The second run sets only the first character and keeps 北京 and 科技, so every name it lists
		// must start with 北京华.
		string[] shown = Tool<frmCompanyEastName>("CompanyEastName_Click", new[] { "TextBox1", "北京", "ComboBox1", "科技" }, new[] { "TextBox2", "华" });
		foreach (string text in shown)
		{
			// The first line is skipped as a heading, so the count allows 19 to 100 names. Each
			// name's total is recomputed from the two characters after 北京 and must be lucky and
			// shown followed by 吉.
			string[] lines = text.Trim().Split('\n');
			Assert.InRange(lines.Length, 20, 101);
			foreach (string line in lines.Skip(1))
			{
				Assert.Matches("^北京(..)科技　[0-9]+ 吉", line);
				int total = line.Substring(2, 2).Sum(zi => NameShujv.funcBihua(zi, out _));
				Assert.Equal("吉", ModXmZiliao.gstrGeren81Shu[NameShujv.funcShu81(total), 0]);
				Assert.Contains(total + " 吉", line);
			}
		}
		Assert.All(shown[1].Trim().Split('\n').Skip(1), line => Assert.StartsWith("北京华", line));
	}
}
