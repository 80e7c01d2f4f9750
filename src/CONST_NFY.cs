namespace PrimaryInterOp.xedit
{

	/// <summary>
	/// Notification codes. Values up to thirteen report load, save and transfer outcomes; each
	/// failure is its success plus two, or plus one for XDOWNLOAD. The print errors begin at
	/// 4097, which is 0x1001, and rise by one, so a value above 4096 indicates a print failure.
	/// </summary>
	public abstract class CONST_NFY
	{
		public const int NFY_UPLOAD_OK =  1;
		public const int NFY_DOWNLOAD_OK =  2;
		public const int NFY_UPLOAD_FAIL =  3;
		public const int NFY_DOWNLOAD_FAIL =  4;
		public const int NFY_LOAD_OK =  5;
		public const int NFY_SAVE_OK =  6;
		public const int NFY_LOAD_FAIL =  7;
		public const int NFY_SAVE_FAIL =  8;
		public const int NFY_XDOWNLOAD_OK =  9;
		public const int NFY_XDOWNLOAD_FAIL =  10;
		public const int NFY_AUTOLOAD_COMPLETE =  11;
		public const int NFY_EDITMODE_DIFFERENT =  12;
		public const int NFY_BUFFER_FOR_DISPLAY =  13;
		public const int NFY_PDERR_SETUPFAILURE =  4097;
		public const int NFY_PDERR_PARSEFAILURE =  4098;
		public const int NFY_PDERR_RETDEFFAILURE =  4099;
		public const int NFY_PDERR_LOADDRVFAILURE =  4100;
		public const int NFY_PDERR_GETDEVMODEFAIL =  4101;
		public const int NFY_PDERR_INITFAILURE =  4102;
		public const int NFY_PDERR_NODEVICES =  4103;
		public const int NFY_PDERR_NODEFAULTPRN =  4104;
		public const int NFY_PDERR_DNDMMISMATCH =  4105;
		public const int NFY_PDERR_CREATEICFAILURE =  4106;
		public const int NFY_PDERR_PRINTERNOTFOUND =  4107;
		public const int NFY_PDERR_DEFAULTDIFFERENT =  4108;
	}
}
