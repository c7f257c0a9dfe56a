/*
 * Tests the naming rules without showing any window. They cover grids for single and compound
 * surnames, strokes supplied for a character the data lacks, the reduction of numbers over 81, the
 * score and the SanCai table.
 */
using EastName;
using Xunit;

public class RulesTests
{
	static NameShujv Rules()
	{
		new ModHanzi();
		new ModXmZiliao();
		return new NameShujv(null);
	}

	/// <summary>
	/// 张伟 traces as 天格 11+1=12, 人格 11+11=22, 地格 11+1=12, 外格 2 and 总格 11+11=22.
	/// </summary>
	[Theory]
	[InlineData("张伟", 1, "12 22 12 2 22")]
	[InlineData("王明华", 1, "5 12 22 15 26")]
	[InlineData("欧阳明华", 2, "32 25 22 29 54")]
	[InlineData("欧阳明", 2, "32 25 9 16 40")]
	public void GridsOfSingleAndCompoundSurnamesAndGivenNames(string name, int surname, string grids)
	{
		NameShujv rules = Rules();
		Assert.True(rules.funcXingming(name, 0, null));
		Assert.Equal(surname, NameShujv.gintdanfuxing);
		Assert.Equal(grids, string.Join(" ", NameShujv.IntTiangeshu, NameShujv.IntRengeshu, NameShujv.IntDigeshu, NameShujv.IntWaigeshu, NameShujv.IntZonggeshu));
	}

	[Fact]
	public void ACharacterTheDataLacksNeedsItsStrokes()
	{
		NameShujv rules = Rules();
		Assert.False(rules.funcXingming("张鬼", 0, null));
		Assert.Contains("“鬼”", NameShujv.gstrText);
		Assert.True(rules.funcXingming("张鬼", 0, new[] { 0, 10, 0, 0 }));
		Assert.Equal(21, NameShujv.IntRengeshu);
	}

	[Fact]
	public void NumbersOver81AndTheScore()
	{
		Rules();
		// Numbers over 81 lose 80 at a time: 85 gives 5, 161 gives 81, and 162 gives 82 and then
		// 2.
		Assert.Equal(new[] { 81, 5, 81, 2 }, new[] { NameShujv.funcShu81(81), NameShujv.funcShu81(85), NameShujv.funcShu81(161), NameShujv.funcShu81(162) });
		NameShujv rules = Rules();
		rules.subWuge(4, 0, 8, 14);
		Assert.Equal(30, NameShujv.gintXingmingDefen);
	}

	[Fact]
	public void SanCaiRatingsByShengKe()
	{
		Rules();
		// The index is 25 times the 天格 element plus 5 times the 人格 element plus the 地格 element;
		// the texts show 0 as 木, 1 as 火 and 2 as 土.
		Assert.StartsWith("吉,天格木与人格火相生", ModXmZiliao.gstrSancaishj[25 * 0 + 5 * 1 + 2]);
		Assert.StartsWith("半吉,", ModXmZiliao.gstrSancaishj[25 * 0 + 5 * 3 + 2]);
		Assert.StartsWith("凶,天格木与人格土相克", ModXmZiliao.gstrSancaishj[25 * 0 + 5 * 2 + 4]);
	}
}
