/*
 * Integer codes for find and replace: IDP_ command values in the 3000 range for find and the 4000
 * range for replace, plus result codes for each.
 */
namespace PrimaryInterOp.xedit
{

	public abstract class CONST_FIND
	{
		public const int IDP_DISPLAYFINDFORM =  3000;
		public const int IDP_CLOSEFINDFORM =  3001;
		public const int IDP_FINDNEXT =  3002;
		public const int FIND_NOTFOUND =  0;
		public const int FIND_FOUND =  1;
		public const int FIND_CLOSED =  2;
		public const int FIND_PASSEDEND =  3;
		public const int FIND_NOSTRING =  4;
		/// <summary>
		/// DELETE_NOTALLOWED and INSERT_NOTALLOWEDINOPENFOLD reuse the values 1 and 2 of FIND_FOUND
		/// and FIND_CLOSED, so a bare value cannot tell these apart.
		/// </summary>
		public const int DELETE_NOTALLOWED =  1;
		public const int INSERT_NOTALLOWEDINOPENFOLD =  2;
		public const int IDP_DISPLAYREPLACEFORM =  4000;
		public const int IDP_CLOSEREPLACEFORM =  4001;
		public const int IDP_REPLACENEXT =  4002;
		/// <summary>
		/// Replace results 5 to 10 continue after the find results 0 to 4, so the two result sets
		/// never overlap.
		/// </summary>
		public const int REPLACE_NOTFOUND =  5;
		public const int REPLACE_FOUND =  6;
		public const int REPLACE_CLOSED =  7;
		public const int REPLACE_PASSEDEND =  8;
		public const int REPLACE_NOSTRING =  9;
		public const int REPLACE_REPLACEDALL =  10;
	}
}
