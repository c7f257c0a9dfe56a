namespace EastName;

using System;
using System.Windows.Forms;

internal sealed partial class EastName
{
	private static void InitStaticFields()
	{
		gbSancaiJieshi = true;
		gbMoreInfo = true;
		gbBaziInfo = true;
		gbxzInfo = true;
	}
}
