/*
 * Declares the managed events of the control's _DXeditEvents source interface. Callers add and
 * remove handlers here, while the provider named in the attribute does the connection point work:
 * it advises sinks with the control and calls the handlers when the control fires a DispId. Adding
 * the same handler twice makes it run twice and needs two removals, and removing a handler that
 * was never added changes nothing.
 */
namespace PrimaryInterOp.xedit
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// The events of _DXeditEvents. The attribute names the provider that the runtime creates
    /// when a control object is cast to this interface.
    /// </summary>
    [ComEventInterface(typeof(_DXeditEvents), typeof(_DXeditEvents_EventProvider))]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DXeditEvents_Event
    {
        event _DXeditEvents_LineChangedEventHandler LineChanged;
        event _DXeditEvents_ReplaceBufferEventHandler ReplaceBuffer;
        event _DXeditEvents_TransferCompleteEventHandler TransferComplete;
        event _DXeditEvents_IPChangedEventHandler IPChanged;
        event _DXeditEvents_IPNameChangedEventHandler IPNameChanged;
        /// <summary>
        /// Fired under DispId 6 with a CONST_RUN state; the example treats PROG_RUN as running and
        /// any PROG_STOP bit as stopped.
        /// </summary>
        event _DXeditEvents_PROStateChangedEventHandler PROStateChanged;
        event _DXeditEvents_ChangeLineInKernEventHandler ChangeLineInKern;
        event _DXeditEvents_PROModeChangedEventHandler PROModeChanged;
        event _DXeditEvents_InsertLineInKernEventHandler InsertLineInKern;
        event _DXeditEvents_ParaKeyTextEventHandler ParaKeyText;
        event _DXeditEvents_ParaKeyValueEventHandler ParaKeyValue;
        event _DXeditEvents_ParaKeyEnableEventHandler ParaKeyEnable;
        /// <summary>
        /// Fired under DispId 14; both strings are by reference, so what a handler assigns is
        /// written back into the control's arguments, and with no handler they return as sent.
        /// </summary>
        event _DXeditEvents_GetActualParamsEventHandler GetActualParams;
        event _DXeditEvents_SoftKeyBarEventHandler SoftKeyBar;
        event _DXeditEvents_HideParamListEventHandler HideParamList;
        event _DXeditEvents_ParaKeysEventHandler ParaKeys;
        event _DXeditEvents_MarkerSet2SatzEventHandler MarkerSet2Satz;
        event _DXeditEvents_InlineFormReadyEventHandler InlineFormReady;
        event _DXeditEvents_ShowParamListEventHandler ShowParamList;
        event _DXeditEvents_InlineFormClosedEventHandler InlineFormClosed;
        event _DXeditEvents_PROState0ChangedEventHandler PROState0Changed;
        event _DXeditEvents_FileNotLoadedEventHandler FileNotLoaded;
        event _DXeditEvents_ModeOPChangedEventHandler ModeOPChanged;
        event _DXeditEvents_TransferCompleteExEventHandler TransferCompleteEx;
        event _DXeditEvents_InitOKEventHandler InitOK;
        event _DXeditEvents_DisableStartProblemEventHandler DisableStartProblem;
        /// <summary>
        /// Fired under DispId 27; DoIt and DisplayIt are by reference and carry the handler's
        /// answer back to the control.
        /// </summary>
        event _DXeditEvents_DoAutoLoadEventHandler DoAutoLoad;
        event _DXeditEvents_NewActiveBufferEventHandler NewActiveBuffer;
        event _DXeditEvents_ChangeLineProblemEventHandler ChangeLineProblem;
        event _DXeditEvents_DeleteLineProblemEventHandler DeleteLineProblem;
        event _DXeditEvents_InsertLineProblemEventHandler InsertLineProblem;
        event _DXeditEvents_LineSelectChangedEventHandler LineSelectChanged;
        event _DXeditEvents_SoftKeyBtnEventHandler SoftKeyBtn;
        event _DXeditEvents_ConfirmBufferModificationEventHandler ConfirmBufferModification;
        /// <summary>
        /// Fired under DispId 35 with one CONST_FIND code, which names both the operation and its
        /// outcome.
        /// </summary>
        event _DXeditEvents_FindResultEventHandler FindResult;
        event _DXeditEvents_BufferTooLargeEventHandler BufferTooLarge;
        event _DXeditEvents_BofMessageEventHandler BofMessage;
        event _DXeditEvents_ShowHelpEventHandler ShowHelp;
    }
}
