/*
 * Holds a table of default byte values and a set of integer lower and upper bounds, all as private
 * static fields of the form written in hexadecimal. Because none is const or readonly, any member
 * of the partial class can reassign them at run time. Every instance of the form shares one copy
 * of each field.
 */
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Management;

namespace SelnoMex
{
	public partial class FormR1 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Each default is a byte, so it can only hold 0 to 255. Several values repeat across
		/// names: DEF_TRASH1 and DEF_SEN are both 0x1D, and DEF_TRASH0, DEF_NU29 and DEF_NU37 are
		/// all 0xF1.
		/// </summary>
		private static byte DEF_FLASH_INIT_VAL = 0x55;
		private static byte DEF_TRASH1 = 0x1D;
		private static byte DEF_V_CUTOFF = 0x2E;
		private static byte DEF_BRAKE_THROTTLE_SHIFT = 0x80;
		private static byte DEF_BRAKE_TYPE = 0x03;
		private static byte DEF_TRASH0 = 0xF1;
		private static byte DEF_TRASH2 = 0xE6;
		private static byte DEF_SOFT_START = 0x02;
		private static byte DEF_REVERSE_THROTTLE_SHIFT = 0x80;
		private static byte DEF_MID_COUNT_HI = 0x0B;
		private static byte DEF_MID_COUNT_LO = 0xCC;
		private static byte DEF_DIRECTION = 0x00;
		private static byte DEF_DUAL_PHASE_POWER = 0xB2;
		private static byte DEF_SHIFT_FREQ = 0x04;
		private static byte DEF_MOTOR_TYPE = 0x02;
		private static byte DEF_DRAG_BRAKE = 0x01;
		private static byte DEF_PUNCH_CONTROL = 0xFF;
		private static byte DEF_TP = 0x03;
		private static byte DEF_NU18 = 0x03;
		private static byte DEF_RAD2 = 0x08;
		private static byte DEF_RAD3 = 0x5B;
		private static byte DEF_RAD4 = 0x0F;
		private static byte DEF_RAD5 = 0x3D;
		private static byte DEF_NW = 0x56;
		private static byte DEF_PC = 0x00;
		private static byte DEF_SEN = 0x1D;
		private static byte DEF_NU26 = 0x12;
		private static byte DEF_NU27 = 0x07;
		private static byte DEF_NU28 = 0xFC;
		private static byte DEF_NU29 = 0xF1;
		private static byte DEF_NU30 = 0xE6;
		private static byte DEF_SEN_ONLY = 0x00;
		private static byte DEF_NU31 = 0xDB;
		private static byte DEF_NU32 = 0x00;
		private static byte DEF_NU33 = 0x60;
		private static byte DEF_NU34 = 0x12;
		private static byte DEF_NU35 = 0x07;
		private static byte DEF_NU36 = 0xFC;
		private static byte DEF_NU37 = 0xF1;
		private static byte DEF_NU38 = 0xE6;
		private static byte DEF_NU39 = 0xDB;
		private static byte DEF_NU40 = 0x00;
		private static byte DEF_NU41 = 0x00;
		private static byte DEF_NU42 = 0x00;
		private static byte DEF_NU43 = 0x00;
		private static byte DEF_NU44 = 0x00;
		private static byte DEF_NU45 = 0x00;
		private static byte DEF_NU46 = 0x00;
		private static byte DEF_NU47 = 0x00;
		private static byte DEF_NU49 = 0x00;
		private static byte DEF_NU50 = 0x00;

		//Setting limit values
		private static int DBMIN = 0x01;
		/// <summary>
		/// The bounds are ints rather than bytes. Most minimums are 0; DBMIN, VCMIN, TPMIN, MTMIN
		/// and TPROMIN are 1, and CLMIN is 4.
		/// </summary>
		private static int TAMIN = 0x00;
		private static int NWMIN = 0x00;
		private static int RSMIN = 0x00;
		private static int BSMIN = 0x00;
		private static int VCMIN = 0x01;
		private static int TPMIN = 0x01;
		private static int MTMIN = 0x01;
		private static int PCMIN = 0x00;
		private static int CLMIN = 0x04;
		private static int BSTMIN = 0x00;
		private static int TBMIN = 0x00;
		private static int TDMIN = 0x00;
		private static int TMMIN = 0x00;
		private static int TPROMIN = 0x01;
		private static int TMINMIN = 0x00;
		private static int BMINMIN = 0x00;

		/// <summary>
		/// 0x64 is 100, so pairs matched by prefix span, for example, 1 to 100 for DBMIN and DBMAX
		/// and 4 to 100 for CLMIN and CLMAX.
		/// </summary>
		private static int DBMAX = 0x64;
		private static int TAMAX = 0x64;
		private static int NWMAX = 0x64;
		private static int RSMAX = 0x64;
		private static int BSMAX = 0x64;
		private static int VCMAX = 0x04;
		/// <summary>
		/// A second upper bound of 7, beside VCMAX's 4, with no minimum of its own.
		/// </summary>
		private static int VCMAX_RX8 = 0x07;
		private static int TPMAX = 0x07;
		private static int MTMAX = 0x06;
		private static int PCMAX = 0x64;
		private static int CLMAX = 0x64;
		/// <summary>
		/// 0x37 is 55, 0x14 is 20 and 0x1E is 30. TDMIN and TDMAX leave only the values 0 and 1.
		/// </summary>
		private static int BSTMAX = 0x37;
		private static int TBMAX = 0x14;
		private static int TDMAX = 0x01;
		private static int TMMAX = 0x64;
		private static int TPROMAX = 0x07;
		private static int TMINMAX = 0x1E;
		private static int BMINMAX = 0x1E;
	}
}
