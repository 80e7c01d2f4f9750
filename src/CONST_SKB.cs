/*
 * SKB_ codes: two modes, then ten states in groups of three, normal, parent and child, for FULL,
 * SEL and FREEZE, with SKB_SEL_RUN at 7.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_SKB
	{
		public const int SKB_NORMALMODE =  1;
		public const int SKB_DEBUGMODE =  2;
		/// <summary>
		/// SKB_FULL_NORMAL shares 1 with SKB_NORMALMODE, so a bare value cannot tell mode codes
		/// from state codes.
		/// </summary>
		public const int SKB_FULL_NORMAL =  1;
		public const int SKB_FULL_PARENT =  2;
		public const int SKB_FULL_CHILD =  3;
		public const int SKB_SEL_NORMAL =  4;
		public const int SKB_SEL_PARENT =  5;
		public const int SKB_SEL_CHILD =  6;
		public const int SKB_SEL_RUN =  7;
		public const int SKB_FREEZE_NORMAL =  8;
		public const int SKB_FREEZE_PARENT =  9;
		public const int SKB_FREEZE_CHILD =  10;
	}
}
