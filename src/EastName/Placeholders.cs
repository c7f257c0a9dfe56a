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
}
