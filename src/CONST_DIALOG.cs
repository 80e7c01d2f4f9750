/*
 * Six integer dialog codes numbered 1 to 6, kept as constants in an abstract class that cannot be
 * instantiated directly.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_DIALOG
	{
		public const int DialogCodeDeleteLine =  1;
		public const int DialogCodeDeleteDESCR =  2;
		public const int DialogCodeDeleteBlock =  3;
		public const int DialogCodeCutBlock =  4;
		public const int DialogCodeReplaceBlock =  5;
		public const int DialogTouchUp =  6;
	}
}
