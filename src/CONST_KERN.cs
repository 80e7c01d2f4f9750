/*
 * Kernel codes in three separate sets: FULL, DATKOR and PROKOR at 0 to 2, MODE_ run modes at 0 to
 * 3, and MODEOP_ codes.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_KERN
	{
		public const int FULL =  0;
		public const int DATKOR =  1;
		public const int PROKOR =  2;
		public const int MODE_GO =  0;
		public const int MODE_MSTEP =  1;
		public const int MODE_ISTEP =  2;
		public const int MODE_BSTEP =  3;
		public const int MODEOP_UNKNOWN =  0;
		public const int MODEOP_T1 =  1;
		public const int MODEOP_T2 =  2;
		/// <summary>
		/// MODEOP_EX is 4 and MODEOP_AUT is 3, so declaration order does not follow value.
		/// </summary>
		public const int MODEOP_EX =  4;
		public const int MODEOP_AUT =  3;
	}
}
