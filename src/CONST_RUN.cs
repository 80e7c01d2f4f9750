/*
 * The P_ states are single bit flags from 1 to 32, and the PROG_ values combine them.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_RUN
	{
		public const int P_UNKNOWN =  1;
		public const int P_FREE =  2;
		public const int P_STOP =  4;
		public const int P_RESET =  8;
		public const int P_END =  16;
		public const int P_ACTIVE =  32;
		/// <summary>
		/// 28 is P_STOP, P_RESET and P_END together (4+8+16); PROG_DSEL's 3 is P_UNKNOWN plus
		/// P_FREE, and PROG_RUN equals P_ACTIVE.
		/// </summary>
		public const int PROG_STOP =  28;
		public const int PROG_RUN =  32;
		public const int PROG_DSEL =  3;
	}
}
