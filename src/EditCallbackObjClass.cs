namespace PrimaryInterOp.xedit
{
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;
	using PrimaryInterOp.Cross3Krc;


	/// <summary>
	/// COM coclass that receives editor events. Every method is an extern InternalCall, so calls go
	/// to the COM object itself. Nearly every event carries a job id, which lets several open
	/// editors share one callback.
	/// </summary>
	[ComImport]
	[ClassInterface(ClassInterfaceType.None)]
	[Guid("A6416ED0-FA3E-4BAF-8748-996CBC53DEF1")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	public class EditCallbackObjClass : ICKCallbackEdit, EditCallbackObj, IKCallbackError
	{
	    /// <summary>
	    /// Called when an edit session for a given job was opened.
	    /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnOpen([In] int nJobId, [In] int nHandle);

        /// <summary>
        /// Called when the edit session for a given job was closed.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnClose([In] int nJobId);

		/// <summary>
		/// Reports the line count and code type of the job.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnGetProperties([In] int nJobId, [In] int nLines, [In] EKCodeType eCodeType);

        /// <summary>
        /// Called to retrieve line data for a given job.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnGetLines([In] int nJobId, [In, MarshalAs(UnmanagedType.Struct)] object varLines);

        /// <summary>
        /// Called when some lines were inserted in a given job.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnInsertLines([In] int nJobId);

        /// <summary>
        /// Called when some lines were deleted in a given job.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDeleteLines([In] int nJobId);

        /// <summary>
        /// Called when some lines were replaced in a job.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnReplaceLines([In] int nJobId);

		/// <summary>
		/// Raised for a redeclaration in the given job.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnRedeclare([In] int nJobId);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnOpenCloseRedeclare([In] int nJobId);

		/// <summary>
		/// Raised when a line is selected in the job.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnSelectLine([In] int nJobId);

        /// <summary>
        /// Called to report about error.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnError([In] int nID, [In] ref TKMessage pErrorData);

        /// <summary>
        /// Called to carry out communication with user.
        /// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void OnDialog([In] int nID, [In] ref TKDialog pDialogData);
	}
}
