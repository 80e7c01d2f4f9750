/*
 * Integer edit-mode codes: four modes numbered 0 to 3, and EditModeUnknown at -1 outside that
 * range.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_EDIT
	{
		public const int EditModeUnknown =  -1;
		public const int EditModeFullEdit =  0;
		public const int EditModeDatKor =  1;
		public const int EditModeProKor =  2;
		public const int EditModeReadOnly =  3;
	}
}
