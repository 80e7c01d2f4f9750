#pragma warning disable 1591

namespace PrimaryInterOp.xedit
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Windows.Forms.Design;
    using Microsoft.CSharp;
    using System.CodeDom.Compiler;
    using AxHost = System.Windows.Forms.AxHost;
    
    
    /// <summary>
    ///_DXeditEvents
    ///</summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_LineChangedEventHandler(bool edited);
    
    /// <summary>
    /// DoIt is passed by reference, so the value the handler leaves in it is marshaled back to the
    /// caller once the handler returns; nummer is a 16-bit signed value, limited to -32768 through
    /// 32767.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ReplaceBufferEventHandler(ref System.Boolean DoIt, System.Int16 nummer);
    
    /// <summary>
    /// Matches the TransferComplete method, which the interface marks hidden; the hidden flag only
    /// affects how type browsers list the member, not dispatch by DispId 3.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_TransferCompleteEventHandler(System.Int16 Typ);
    
    /// <summary>
    /// NewIP arrives as a 16-bit signed value, the COM short type.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_IPChangedEventHandler(System.Int16 NewIP);
    
    /// <summary>
    /// NewName is marshaled from a COM BSTR; a null BSTR arrives as a null string rather than an
    /// empty one.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_IPNameChangedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String NewName);
    
    /// <summary>
    /// Has the same shape as PROState0Changed, but the two are separate delegate types bound to
    /// different DispIds (6 and 21). C# does not convert between delegate types with identical
    /// signatures, so a handler written for one must be wrapped to serve the other.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_PROStateChangedEventHandler(System.Int16 NewState);
    
    /// <summary>
    /// IsOk is by reference, so the handler can overwrite the Boolean it receives, and the caller
    /// sees the new value after the call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ChangeLineInKernEventHandler(ref System.Boolean IsOk);
    
    /// <summary>
    /// Same signature as ModeOPChanged, yet a distinct type tied to DispId 8 rather than 23.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_PROModeChangedEventHandler(System.Int16 NewMode);
    
    /// <summary>
    /// Identical in shape to the ChangeLineInKern delegate; both carry a single by-reference
    /// Boolean and map to hidden interface members (DispIds 7 and 9).
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_InsertLineInKernEventHandler(ref System.Boolean IsOk);
    
    /// <summary>
    /// nIndex and szText arrive by value, so nothing the handler does to them reaches the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ParaKeyTextEventHandler(System.Int16 nIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szText);
    
    /// <summary>
    /// Same parameter shape as ParaKeyText, (Int16, BSTR string), but bound to DispId 11 instead of
    /// 10.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ParaKeyValueEventHandler(System.Int16 nIndex, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szValue);
    
    /// <summary>
    /// Completes the ParaKey group at DispId 12; bEnable is passed by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ParaKeyEnableEventHandler(System.Int16 nIndex, System.Boolean bEnable);
    
    /// <summary>
    /// Both strings are by-reference BSTRs: if the handler assigns a new string, it is marshaled
    /// back as a fresh BSTR. bChangedOnly is by value and goes one way only.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_GetActualParamsEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strStructureList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strHandle, System.Boolean bChangedOnly);
    
    /// <summary>
    /// Both strings are by value; strModule_Name and strSKB_ID carry no result back.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_SoftKeyBarEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strModule_Name, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strSKB_ID);
    
    /// <summary>
    /// Same shape as GetActualParams, with two by-reference BSTR strings followed by a by-value
    /// Boolean, here named bUndo; DispId 15 as against 14.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_HideParamListEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strStructureList, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strHandle, System.Boolean bUndo);
    
    /// <summary>
    /// A single by-value Boolean, bShow, mapped to DispId 17.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ParaKeysEventHandler(System.Boolean bShow);
    
    /// <summary>
    /// SatzNummer is a 16-bit signed value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_MarkerSet2SatzEventHandler(System.Int16 SatzNummer);
    
    /// <summary>
    /// bReady is by value; DispId 19.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_InlineFormReadyEventHandler(System.Boolean bReady);
    
    /// <summary>
    /// Both strings arrive by value; DispId 16 is declared after DispId 19 in the interface, which
    /// is harmless because dispatch goes by number.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ShowParamListEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szFormatDescr, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szHandle);
    
    /// <summary>
    /// Three by-value BSTR strings followed by a by-value Boolean; the argument order must stay as
    /// declared, because IDispatch passes arguments by position.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_InlineFormClosedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szModule, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szCmd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szVariant, System.Boolean bAccepted);
    
    /// <summary>
    /// Shares its shape with PROStateChanged; see DispId 21 in the interface.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_PROState0ChangedEventHandler(System.Int16 NewState);
    
    /// <summary>
    /// MissingFile is a by-value BSTR; a null BSTR arrives as null.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_FileNotLoadedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String MissingFile);
    
    /// <summary>
    /// Same signature as PROModeChanged; mapped to DispId 23.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ModeOPChangedEventHandler(System.Int16 NewMode);
    
    /// <summary>
    /// Carries the same Typ as TransferComplete plus a Name string, and unlike DispId 3 its
    /// interface member, DispId 24, is not hidden.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_TransferCompleteExEventHandler(System.Int16 Typ, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);
    
    /// <summary>
    /// bOk is by value, so the handler cannot send a result back through this call.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_InitOKEventHandler(System.Boolean bOk);
    
    /// <summary>
    /// Both arguments are by value, so DoDisable and InternalLockCounter are read-only inputs for
    /// the handler.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_DisableStartProblemEventHandler(System.Boolean DoDisable, System.Int32 InternalLockCounter);
    
    /// <summary>
    /// Two by-reference Booleans, DoIt first and DisplayIt last, surround a by-value name and a
    /// 16-bit number; the handler may set either flag, and both are returned to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_DoAutoLoadEventHandler(ref System.Boolean DoIt, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name, System.Int16 nummer, ref System.Boolean DisplayIt);
    
    /// <summary>
    /// BufferNumber is a 16-bit signed value; BufferName is a by-value BSTR.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_NewActiveBufferEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String BufferName, System.Int16 BufferNumber);
    
    /// <summary>
    /// Reload is the only by-reference parameter, so it is the single value this handler can
    /// return. RecordNumber is 16-bit, so record positions above 32767 cannot be expressed through
    /// it.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ChangeLineProblemEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FileName, System.Int16 RecordNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Contents, ref System.Boolean Reload);
    
    /// <summary>
    /// Like ChangeLineProblem but without the Contents string: FileName, RecordNumber, then the
    /// by-reference Reload.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_DeleteLineProblemEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FileName, System.Int16 RecordNumber, ref System.Boolean Reload);
    
    /// <summary>
    /// Same four-parameter shape as ChangeLineProblem, bound to DispId 31 instead of 29.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_InsertLineProblemEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FileName, System.Int16 RecordNumber, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Contents, ref System.Boolean Reload);
    
    /// <summary>
    /// SelectMode is a by-value Boolean.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_LineSelectChangedEventHandler(System.Boolean SelectMode);
    
    /// <summary>
    /// Four by-value arguments alternate between 16-bit numbers and BSTR strings: nBtn, strBtn,
    /// nProcID, strParaList.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_SoftKeyBtnEventHandler(System.Int16 nBtn, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strBtn, System.Int16 nProcID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strParaList);
    
    /// <summary>
    /// nInternalData is 32-bit while nType is 16-bit. bIsAllowed is by reference, and whatever the
    /// handler leaves in it goes back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ConfirmBufferModificationEventHandler(System.Int16 nType, System.Int32 nInternalData, ref System.Boolean bIsAllowed);
    
    /// <summary>
    /// ResultCode is a 16-bit signed value passed by value.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_FindResultEventHandler(System.Int16 ResultCode);
    
    /// <summary>
    /// BufferName is a by-value BSTR; DispId 36.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_BufferTooLargeEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String BufferName);
    
    /// <summary>
    /// ErrorId is a 16-bit signed value; DispId 37.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_BofMessageEventHandler(System.Int16 ErrorId);
    
    /// <summary>
    /// Two by-value BSTR strings, strModule and strDbKey; this is the last delegate, matching
    /// DispId 38.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DXeditEvents_ShowHelpEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strModule, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strDbKey);
    
    /// <summary>
    ///_DXeditEvents Interface
    ///</summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    [Guid("6A298EFC-145D-11CF-A7ED-0020AF468F81")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [ComImport()]
    public interface _DXeditEvents
    {
        /// <summary>
        /// Each member pairs a DispId with PreserveSig and InternalCall: the runtime supplies the
        /// body, and the call is made through IDispatch using the number given here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LineChanged(System.Boolean edited);
        
        /// <summary>
        /// The by-reference DoIt lets the receiver write a Boolean back through the dispatch call.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ReplaceBuffer(
                        ref System.Boolean DoIt, 
                        System.Int16 nummer);
        
        /// <summary>
        /// FHidden marks the member as not for display in type browsers; it is still dispatched
        /// normally under DispId 3.
        /// </summary>
        [DispId(3)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TransferComplete(System.Int16 Typ);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IPChanged(System.Int16 NewIP);
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void IPNameChanged([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String NewName);
        
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PROStateChanged(System.Int16 NewState);
        
        /// <summary>
        /// Hidden like DispId 3 and DispId 9; IsOk is by reference.
        /// </summary>
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChangeLineInKern(ref System.Boolean IsOk);
        
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PROModeChanged(System.Int16 NewMode);
        
        /// <summary>
        /// The third and last hidden member, with the same single by-reference Boolean as
        /// ChangeLineInKern.
        /// </summary>
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InsertLineInKern(ref System.Boolean IsOk);
        
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyText(
                        System.Int16 nIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szText);
        
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyValue(
                        System.Int16 nIndex, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szValue);
        
        [DispId(12)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeyEnable(
                        System.Int16 nIndex, 
                        System.Boolean bEnable);
        
        /// <summary>
        /// Declared before SoftKeyBar even though it has the higher DispId; members may be
        /// reordered freely, but renumbering one would point it at a different COM member.
        /// </summary>
        [DispId(14)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetActualParams(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strStructureList, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strHandle, 
                        System.Boolean bChangedOnly);
        
        /// <summary>
        /// DispId 13 sits between 14 and 15 in declaration order; only the number matters for
        /// dispatch.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SoftKeyBar(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strModule_Name, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strSKB_ID);
        
        /// <summary>
        /// The strings are by reference here too, so a receiver can replace them, and the new
        /// values travel back as BSTRs.
        /// </summary>
        [DispId(15)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void HideParamList(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strStructureList, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] ref System.String strHandle, 
                        System.Boolean bUndo);
        
        [DispId(17)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ParaKeys(System.Boolean bShow);
        
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void MarkerSet2Satz(System.Int16 SatzNummer);
        
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InlineFormReady(System.Boolean bReady);
        
        /// <summary>
        /// DispId 16 follows 19 in declaration order; it fills the gap between 15 and 17.
        /// </summary>
        [DispId(16)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowParamList(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szFormatDescr, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szHandle);
        
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InlineFormClosed(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szModule, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szCmd, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String szVariant, 
                        System.Boolean bAccepted);
        
        /// <summary>
        /// A second state notification alongside PROStateChanged, under its own DispId 21.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void PROState0Changed(System.Int16 NewState);
        
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FileNotLoaded([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String MissingFile);
        
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ModeOPChanged(System.Int16 NewMode);
        
        /// <summary>
        /// The extended form of TransferComplete, under a separate, visible DispId 24.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TransferCompleteEx(
                        System.Int16 Typ, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name);
        
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InitOK(System.Boolean bOk);
        
        /// <summary>
        /// InternalLockCounter is a 32-bit integer, like nInternalData of ConfirmBufferModification;
        /// handlers should not store it in a 16-bit field.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisableStartProblem(
                        System.Boolean DoDisable, 
                        System.Int32 InternalLockCounter);
        
        /// <summary>
        /// Arguments are matched by position, so the two by-reference Booleans must stay first and
        /// last.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DoAutoLoad(
                        ref System.Boolean DoIt, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Name, 
                        System.Int16 nummer, 
                        ref System.Boolean DisplayIt);
        
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void NewActiveBuffer(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String BufferName, 
                        System.Int16 BufferNumber);
        
        /// <summary>
        /// The three problem notifications, DispIds 29 to 31, each end with a by-reference Reload
        /// that the receiver can set.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ChangeLineProblem(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FileName, 
                        System.Int16 RecordNumber, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Contents, 
                        ref System.Boolean Reload);
        
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DeleteLineProblem(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FileName, 
                        System.Int16 RecordNumber, 
                        ref System.Boolean Reload);
        
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void InsertLineProblem(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String FileName, 
                        System.Int16 RecordNumber, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String Contents, 
                        ref System.Boolean Reload);
        
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LineSelectChanged(System.Boolean SelectMode);
        
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SoftKeyBtn(
                        System.Int16 nBtn, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strBtn, 
                        System.Int16 nProcID, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strParaList);
        
        /// <summary>
        /// ConfirmBufferModification mixes a 16-bit type code with a 32-bit data value; bIsAllowed,
        /// passed by reference, carries the receiver's answer back.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ConfirmBufferModification(
                        System.Int16 nType, 
                        System.Int32 nInternalData, 
                        ref System.Boolean bIsAllowed);
        
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void FindResult(System.Int16 ResultCode);
        
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BufferTooLarge([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String BufferName);
        
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BofMessage(System.Int16 ErrorId);
        
        /// <summary>
        /// DispIds 1 through 38 are each used exactly once across the interface; a new member must
        /// take the number defined by the COM type, not simply the next free value.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ShowHelp(
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strModule, 
                        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] System.String strDbKey);
    }
}
