/*
 * Holds four integer DM_ codes numbered 0 to 3, with DM_NONE at 0.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_DEBUG
	{
		public const int DM_NONE =  0;
		public const int DM_IP =  1;
		public const int DM_OO =  2;
		public const int DM_OC =  3;
	}
}
