/*
 * Integer command identifiers grouped by range: IDP_LOAD to IDP_SAVE at 1 to 5, print at 10 and
 * 11, edit commands from 101, marker commands at 200 and 201, fold and property commands from
 * 1000, and form commands from 2000, ending with IDP_TOUCHUP at 2500.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_MP
	{
		public const int IDP_LOAD = 1;
		public const int IDP_HELP = 2;
		public const int IDP_NEW = 3;
		public const int IDP_LINEBREAK = 4;
		public const int IDP_SAVE = 5;
		public const int IDP_PRINT =  10;
		public const int IDP_PRINT_FILES =  11;
		public const int IDP_EDITCOPY =  101;
		public const int IDP_EDITCUT =  102;
		public const int IDP_EDITPASTE =  103;
		public const int IDP_EDITCHANGE =  104;
		public const int IDP_EDITDELETE =  105;
		public const int IDP_MARKER2CURSOR =  200;
		public const int IDP_JUMP2MARKER =  201;
		public const int IDP_PROPNUMBER =  1000;
		public const int IDP_PROPFOLDED =  1001;
		public const int IDP_FOLDED_ALL =  1002;
		/// <summary>
		/// IDP_FOLDED_ALL_CHILDS is 1004, while IDP_TOGGEL_FOLD declared after it is 1003.
		/// </summary>
		public const int IDP_FOLDED_ALL_CHILDS =  1004;
		public const int IDP_TOGGEL_FOLD =  1003;
		public const int IDP_CLOSE_PARENT =  1010;
		public const int IDP_FORM_OK =  2000;
		public const int IDP_FORM_CANCEL =  2001;
		public const int IDP_FORM_INSERT_CMD =  2010;
		public const int IDP_FORM_REPLACE =  2011;
		public const int IDP_FORM_CMD =  2100;
		public const int IDP_TOUCHUP = 2500;
	}
}
