/*
 * Checks the birth-chart calculation. A chart built from space-separated birth fields fills static
 * results, and the tests read them back. The cases cover pillar changes at month and year
 * boundaries and at 23:00, and lunar input including leap months. They also cover the name
 * analysis form's full report and the naming form's picks against the chart's useful elements.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EastName;
using Xunit;
using Chart = global::EastName.EastName;

public class BaziTests
{
	/// <summary>
	/// Arguments are sex, calendar, year, month, day, hour, minute and a leap-month flag. The
	/// result joins the four pillars with spaces, then appends the strength word and the useful
	/// elements, so the first eleven characters are the four two-character pillars.
	/// </summary>
	static string Bazi(string birth)
	{
		new Chart(new frmMain()).funcBazi(birth.Split(' '));
		return string.Join(" ", Chart.gsSizhu) + " " + Chart.gstrWangshuai + string.Concat(Chart.gstrYongShen);
	}

	[Fact]
	public void PillarsChangeAtLiChunAtEachJieAndAt2300() => Ui.Run(() =>
	{
		// 1990-5-5 and 1990-5-20 differ in the month pillar, and 2024-2-3 and 2024-2-4 differ in
		// the year pillar, so each pair sits on either side of a boundary.
		Assert.Equal("庚午 辛巳 乙酉 庚辰 身弱木水", Bazi("男 公历 1990 5 20 8 30 否"));
		Assert.StartsWith("庚午 庚辰 庚午", Bazi("男 公历 1990 5 5 8 30 否"));
		Assert.StartsWith("癸卯 乙丑 丁酉", Bazi("男 公历 2024 2 3 12 0 否"));
		Assert.Equal("甲辰 丙寅 戊戌 戊午 身强木金水", Bazi("男 公历 2024 2 4 12 0 否"));
		// Substring(0, 11) keeps only the four pillars, so the 23:00 case checks the day and hour
		// pillars and ignores the strength text.
		Assert.Equal("己卯 丙子 己未 甲子", Bazi("男 公历 2000 1 1 23 0 否").Substring(0, 11));
	});

	[Fact]
	public void LunarDatesGiveTheChartOfTheirSolarDay() => Ui.Run(() =>
	{
		// Lunar 1990 month 4 day 26 must give the same chart as solar 1990-5-20. Leap second month
		// 2023 day 15 must match solar 2023-4-5, with the last field marking the leap month.
		Assert.Equal(Bazi("男 公历 1990 5 20 8 30 否"), Bazi("男 农历 1990 4 26 8 30 否"));
		Assert.Equal(Bazi("男 公历 2023 4 5 10 0 否"), Bazi("男 农历 2023 2 15 10 0 是"));
		Assert.Equal("癸卯年闰二月十五", Chart.gsNlriye);
		// Asking for a leap month the year does not have gives a message box, which Output reports
		// with a leading "!".
		Assert.Equal("!2023年没有闰三月。", Ui.Output(() => new Chart(new frmMain()).funcBazi("男 农历 2023 3 15 10 0 是".Split(' '))));
	});

	[Fact]
	public void AnalysisShowsGridsChartStarSignAndScoreAndAsksForMissingStrokes() => Ui.Run(() => Ui.Dialog<frmNaneAnalyse>(() => Ui.Click(new frmMain(), "NaneAnalyse_Click"), form =>
	{
		form.TxtName_ = "张伟";
		foreach (var (box, value) in new[] { ("ComboBox4", "1990"), ("ComboBox5", "5"), ("ComboBox6", "20"), ("ComboBox7", "8"), ("ComboBox8", "30") }) Ui.Get<ComboBox>(form, box).Text = value;
		// gbxzInfo is static, so it is turned off only for this click and restored right after;
		// with it off, the report must hold no 星座 section.
		Chart.gbxzInfo = false;
		string text = Ui.Output(() => Ui.Get<Button>(form, "Button1").PerformClick());
		Chart.gbxzInfo = true;
		Assert.Matches("^姓名：张伟\r\n笔画：张11 伟11\r\n天格：12（木）凶.*\r\n(.*\r\n){6}张：zhang1，五行金，字义：张开\r\n.*\r\n八字：庚午 辛巳 乙酉 庚辰\r\n(.*\r\n){3}姓名评分：20分", text);
		Assert.DoesNotContain("星座", text);
		// With 鬼 missing from the data, the click fails until ComboBox11, the second character's
		// stroke box, is set: 人格 is then 11 for 张 plus 10, giving 21.
		form.TxtName_ = "张鬼";
		Assert.StartsWith("!字库中没有“鬼”", Ui.Output(() => Ui.Get<Button>(form, "Button1").PerformClick()));
		Ui.Get<ComboBox>(form, "ComboBox11").Text = "10";
		Assert.Contains("人格：21", Ui.Output(() => Ui.Get<Button>(form, "Button1").PerformClick()));
	}));

	[Fact]
	public void NamesMeetTheTickedGridsAndTheChartAndOpenWithTheBirthDate() => Ui.Run(() =>
	{
		frmMain main = new frmMain();
		Ui.Dialog<frmQiMing>(() => Ui.Click(main, "QiMing_Click"), form =>
		{
			Ui.Get<TextBox>(form, "TextBox1").Text = "王";
			foreach (var (box, value) in new[] { ("ComboBox1", "女"), ("ComboBox4", "1990"), ("ComboBox5", "5"), ("ComboBox6", "20"), ("ComboBox7", "8") }) Ui.Get<ComboBox>(form, box).Text = value;
			Ui.Get<Button>(form, "Button1").PerformClick();
		});
		// Thirty names are expected. Each must pass the rules with 人格, 地格 and 总格 lucky, the three
		// grids ticked by default. Every given-name character must also carry a useful element of
		// the chart and be marked 通 or 女.
		Assert.Equal(30, TempValue.strArray.GetLength(0));
		NameShujv rules = new NameShujv(main);
		for (int i = 0; i < 30; i++)
		{
			string name = TempValue.strArray[i, 0];
			Assert.True(rules.funcXingming(name, 1, null));
			Assert.All(new[] { NameShujv.IntRengeshu, NameShujv.IntDigeshu, NameShujv.IntZonggeshu }, n => Assert.Equal("吉", ModXmZiliao.gstrGeren81Shu[NameShujv.funcShu81(n), 0]));
			Assert.All(name.Substring(1), zi => { NameShujv.funcBihua(zi, out string s); Assert.Contains(s.Split(',')[1], Chart.gstrYongShen); Assert.Contains(s.Split(',')[2], "通女"); });
		}
		// Clicking the first name label in the first result list must open the analysis form
		// filled with that name, the chosen sex and the birth date.
		Label first = (Label)Ui.Get<FlowLayoutPanel>(Ui.Get<CustomLabel.CustomLabel>(main, "CustomLabel1"), "FlowLayoutPanel1").Controls[0];
		Ui.Dialog<frmNaneAnalyse>(() => Ui.Call(first, "OnClick", EventArgs.Empty), form =>
		{
			Assert.Equal(first.Text, form.TxtName_);
			Assert.Equal("女 1990 5 20", string.Join(" ", new[] { "ComboBox1", "ComboBox4", "ComboBox5", "ComboBox6" }.Select(b => Ui.Get<ComboBox>(form, b).Text)));
		});
	});
}
