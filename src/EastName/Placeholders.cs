// Placeholders for the members that later issues fill; each is replaced by its real code.
namespace EastName;

using System;

internal sealed partial class EastName
{
	public static void subLiaofan() => throw new NotImplementedException();
	public static void SubSanshiYGJ() => throw new NotImplementedException();
	public static void Xinmingge() => throw new NotImplementedException();
	public static void SubErshisixiao() => throw new NotImplementedException();
	public static void SubDizigui() => throw new NotImplementedException();
	public static void SubTaishangGYP() => throw new NotImplementedException();
	public static void subXmqy() => throw new NotImplementedException();
	public static void subXmmy() => throw new NotImplementedException();
	public static void subWxsz() => throw new NotImplementedException();
	public static void subXmzh() => throw new NotImplementedException();
	public static void subSlas() => throw new NotImplementedException();
	public static void subWgpx() => throw new NotImplementedException();
	public static void sub81shu() => throw new NotImplementedException();
	public static void subTdr() => throw new NotImplementedException();
	public static void subXmxg() => throw new NotImplementedException();
	public static void subQm() => throw new NotImplementedException();
	public static void subGm() => throw new NotImplementedException();
	public static void subMr() => throw new NotImplementedException();
	public static void subMm() => throw new NotImplementedException();
	private void Allvar_init() => throw new NotImplementedException();
	private void Allvar_init19() => throw new NotImplementedException();
	private void InitCalendar() => throw new NotImplementedException();
	private void InitSome() => throw new NotImplementedException();
	private void initxiyongshen() => throw new NotImplementedException();
}

internal sealed partial class ModHanzi
{
	private static void InitStaticFields() { }
	private void funcHanzi1() { }
	private void funcHanzi2() { }
	private void funcHanzi3() { }
	private void funcHanzi4() { }
	private void funcHanzi5() { }
	private void funcHanzi6() { }
	private void funcHanzi7() { }
	private void funcHanzi8() { }
	private void funcHanzi9() { }
	private void funcHanzi10() { }
	private void funcHanzi11() { }
	private void funcHanzi12() { }
	private void funcHanzi13() { }
	private void funcHanzi14() { }
	private void funcHanzi15() { }
	private void funcHanzi16() { }
	private void funcHanzi17() { }
	private void funcHanzi18() { }
	private void funcHanzi19() { }
	private void funcHanzi20() { }
}

internal sealed partial class NameShujv
{
	private static void InitStaticFields() => throw new NotImplementedException();
	private void Fuzhi() => throw new NotImplementedException();
}

internal sealed partial class ModXmZiliao
{
	private static void InitStaticFields() => throw new NotImplementedException();
	private void funcInitShuju() => throw new NotImplementedException();
}

sealed partial class ModCalendar
{
	private static void InitializeStatic() => throw new NotImplementedException();
}

public partial class frm81
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void frm81_Load(object sender, EventArgs e) => throw new NotImplementedException();
	private void ShowResult() => throw new NotImplementedException();
	private void ShowList() => throw new NotImplementedException();
}

public partial class frmBiHuaSearch
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void SearchBiHua() => throw new NotImplementedException();
}

public partial class frmCompanyEastName
{
	private void InitializeComponent() => throw new NotImplementedException();
}

public partial class frmCompanyNameAnalyse
{
	private void InitializeComponent() => throw new NotImplementedException();
}

public partial class frmDanZiBiHua
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void SearchBiHua() => throw new NotImplementedException();
}

public partial class frmNaneAnalyse
{
	private void InitializeComponent() => throw new NotImplementedException();
}

public partial class frmQiMing
{
	private void InitializeComponent() => throw new NotImplementedException();
}

public partial class frmRenGeWaiGe
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void frmRenGeWaiGe_Load(object sender, EventArgs e) => throw new NotImplementedException();
	private void Calculate() => throw new NotImplementedException();
}

public partial class frmSanCai
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void ShowSanCai() => throw new NotImplementedException();
}

public partial class frmTongYin
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void FrmTongYin_Load(object sender, EventArgs e) => throw new NotImplementedException();
	private void FindHomophones() => throw new NotImplementedException();
}

public partial class frmXingMingBiHua
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void frmXingMingBiHua_Load(object sender, EventArgs e) => throw new NotImplementedException();
	private void Calculate() => throw new NotImplementedException();
}

public partial class frmZiYiSearch
{
	private void InitializeComponent() => throw new NotImplementedException();
	private void frmZiYiSearch_Load(object sender, EventArgs e) => throw new NotImplementedException();
	private void SearchZiYi() => throw new NotImplementedException();
}
