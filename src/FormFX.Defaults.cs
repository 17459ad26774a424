/*
 * Holds the FormFX settings in two forms: raw byte values named DEF_*, and integer defaults, each
 * with its own minimum and maximum.
 */
using System.Windows.Forms;
namespace SelnoMex
{
	/// <summary>
	/// Summary description for FormFX.
	/// </summary>
	public partial class FormFX : Form
	{
		private static byte DEF_SET = 0x55;
		private static byte DEF_RT = 0x01;
		/// <summary>
		/// The FXR variant, 0x03, equals RTDEFAULT (3), the top of the 1 to 3 range, while DEF_RT
		/// holds 0x01, which equals RTMIN.
		/// </summary>
		private static byte DEF_RT_FOR_FXR = 0x03;
		private static byte DEF_NU0 = 0x33;
		private static byte DEF_NU1 = 0x33;
		private static byte DEF_RS_FOR_FXR = 0xFF;
		private static byte DEF_RS2_FOR_FXR = 0xFF;
		/// <summary>
		/// 0x01 equals VCDEFAULT (1), the lowest value in the VC range of 1 to 4.
		/// </summary>
		private static byte DEF_VC = 0x01;
		private static byte DEF_NU2 = 0x02;
		private static byte DEF_NU3 = 0xE6;
		/// <summary>
		/// DEF_DB and DEF_PC are both 0x00, matching DBDEFAULT and PCDEFAULT (0), each at the
		/// bottom of its range.
		/// </summary>
		private static byte DEF_DB = 0x00;
		private static byte DEF_CL_FOR_FXF = 0xFF;
		private static byte DEF_CL_FOR_FXR = 0xFF;
		/// <summary>
		/// The throttle and brake profile bytes, 0x03, equal TPDEFAULT and BPDEFAULT (3).
		/// </summary>
		private static byte DEF_TP1 = 0x03;
		private static byte DEF_TP2 = 0x03;
		private static byte DEF_PC = 0x00;
		private static byte DEF_NU4 = 0x06;
		private static byte DEF_NU5 = 0x94;
		private static byte DEF_NU6 = 0x08;
		private static byte DEF_NU7 = 0xF8;
		private static byte DEF_NU8 = 0x0B;
		private static byte DEF_NU9 = 0x5D;
		/// <summary>
		/// 0x43 is 67 in decimal, the same value as NWDEFAULT.
		/// </summary>
		private static byte DEF_NW = 0x43;
		private static byte DEF_NU11 = 0x07;
		private static byte DEF_NU12 = 0xFC;
		private static byte DEF_NU13 = 0xF1;
		private static byte DEF_NU14 = 0xE6;
		private static byte DEF_NU15 = 0xDB;
		/// <summary>
		/// Every default lies within its own bounds; for example, CL defaults to 100, its maximum,
		/// within the range 10 to 100.
		/// </summary>
		private static int DBDEFAULT = 0;//default values
		private static int NWDEFAULT = 67;
		private static int CLDEFAULT = 100;
		private static int PCDEFAULT = 0;
		private static int VCDEFAULT = 1;
		private static int TPDEFAULT = 3;
		private static int RTDEFAULT = 3;
		private static int RSDEFAULT = 100;
		private static int BSDEFAULT = 100;
		private static int BPDEFAULT = 3;
		private static int DBMIN = 0;//minimums and maximums
		private static int NWMIN = 0;
		private static int CLMIN = 10;
		private static int PCMIN = 0;
		private static int VCMIN = 1;
		private static int TPMIN = 1;
		private static int RTMIN = 1;
		private static int RSMIN = 0;
		private static int BSMIN = 0;
		private static int BPMIN = 1;
		private static int DBMAX = 100;
		private static int NWMAX = 100;
		private static int CLMAX = 100;
		private static int PCMAX = 100;
		/// <summary>
		/// VC, TP, RT and BP have small ranges with a maximum of 6 or less, while every other
		/// setting has a maximum of 100.
		/// </summary>
		private static int VCMAX = 4;
		private static int TPMAX = 6;
		private static int RTMAX = 3;
		private static int RSMAX = 100;
		private static int BSMAX = 100;
		private static int BPMAX = 6;
	}
}
