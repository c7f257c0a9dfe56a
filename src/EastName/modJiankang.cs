/*
 * Single global string shared program-wide through a VB standard module.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace EastName
{
	[Microsoft.VisualBasic.CompilerServices.StandardModule]
	sealed class modJiankang
	{

		public static string gstrJiankang;
	}
}
