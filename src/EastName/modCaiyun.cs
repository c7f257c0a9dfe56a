/*
 * Global string shared across the program through a VB standard module.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	sealed class modCaiyun
	{

		public static string gstrCaiYun;
	}
}
