/*
 * Receives events raised through the _DXeditEvents interface and hands each one to a .NET
 * delegate. The sink keeps one public delegate field per event. Each interface method checks its
 * field and, when the field is set, invokes it with the same arguments, so an unset field makes
 * that event a no-op. Parameters passed by ref travel both ways: whatever the handler leaves in
 * them is what the caller sees after the call returns. The constructor starts every field empty,
 * so handlers must be assigned before the events they should catch arrive.
 */
namespace PrimaryInterOp.xedit
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden marks the class as hidden from type library browsers. ClassInterfaceType.None stops
    /// COM interop from generating a class interface, so COM clients reach this object only through
    /// the interfaces it implements, here _DXeditEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class _DXeditEvents_SinkHelper : _DXeditEvents
    {
        /// <summary>
        /// Every delegate field is public and starts null, and outside code assigns or combines
        /// handlers directly. A field holding several combined handlers calls all of them in order
        /// for a single event.
        /// </summary>
        public _DXeditEvents_LineChangedEventHandler m_LineChangedDelegate;
        public _DXeditEvents_ReplaceBufferEventHandler m_ReplaceBufferDelegate;
        public _DXeditEvents_TransferCompleteEventHandler m_TransferCompleteDelegate;
        public _DXeditEvents_IPChangedEventHandler m_IPChangedDelegate;
        public _DXeditEvents_IPNameChangedEventHandler m_IPNameChangedDelegate;
        public _DXeditEvents_PROStateChangedEventHandler m_PROStateChangedDelegate;
        public _DXeditEvents_ChangeLineInKernEventHandler m_ChangeLineInKernDelegate;
        public _DXeditEvents_PROModeChangedEventHandler m_PROModeChangedDelegate;
        public _DXeditEvents_InsertLineInKernEventHandler m_InsertLineInKernDelegate;
        public _DXeditEvents_ParaKeyTextEventHandler m_ParaKeyTextDelegate;
        public _DXeditEvents_ParaKeyValueEventHandler m_ParaKeyValueDelegate;
        public _DXeditEvents_ParaKeyEnableEventHandler m_ParaKeyEnableDelegate;
        public _DXeditEvents_GetActualParamsEventHandler m_GetActualParamsDelegate;
        public _DXeditEvents_SoftKeyBarEventHandler m_SoftKeyBarDelegate;
        public _DXeditEvents_HideParamListEventHandler m_HideParamListDelegate;
        public _DXeditEvents_ParaKeysEventHandler m_ParaKeysDelegate;
        public _DXeditEvents_MarkerSet2SatzEventHandler m_MarkerSet2SatzDelegate;
        public _DXeditEvents_InlineFormReadyEventHandler m_InlineFormReadyDelegate;
        public _DXeditEvents_ShowParamListEventHandler m_ShowParamListDelegate;
        public _DXeditEvents_InlineFormClosedEventHandler m_InlineFormClosedDelegate;
        public _DXeditEvents_PROState0ChangedEventHandler m_PROState0ChangedDelegate;
        public _DXeditEvents_FileNotLoadedEventHandler m_FileNotLoadedDelegate;
        public _DXeditEvents_ModeOPChangedEventHandler m_ModeOPChangedDelegate;
        /// <summary>
        /// TransferComplete and TransferCompleteEx have separate fields, so a handler set on one
        /// field does not see calls that arrive through the other method.
        /// </summary>
        public _DXeditEvents_TransferCompleteExEventHandler m_TransferCompleteExDelegate;
        public _DXeditEvents_InitOKEventHandler m_InitOKDelegate;
        public _DXeditEvents_DisableStartProblemEventHandler m_DisableStartProblemDelegate;
        public _DXeditEvents_DoAutoLoadEventHandler m_DoAutoLoadDelegate;
        public _DXeditEvents_NewActiveBufferEventHandler m_NewActiveBufferDelegate;
        public _DXeditEvents_ChangeLineProblemEventHandler m_ChangeLineProblemDelegate;
        public _DXeditEvents_DeleteLineProblemEventHandler m_DeleteLineProblemDelegate;
        public _DXeditEvents_InsertLineProblemEventHandler m_InsertLineProblemDelegate;
        public _DXeditEvents_LineSelectChangedEventHandler m_LineSelectChangedDelegate;
        public _DXeditEvents_SoftKeyBtnEventHandler m_SoftKeyBtnDelegate;
        public _DXeditEvents_ConfirmBufferModificationEventHandler m_ConfirmBufferModificationDelegate;
        public _DXeditEvents_FindResultEventHandler m_FindResultDelegate;
        public _DXeditEvents_BufferTooLargeEventHandler m_BufferTooLargeDelegate;
        public _DXeditEvents_BofMessageEventHandler m_BofMessageDelegate;
        public _DXeditEvents_ShowHelpEventHandler m_ShowHelpDelegate;
        /// <summary>
        /// The constructor sets this to zero and no member of this class reads it afterwards;
        /// whatever it means comes from the code that assigns it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every event method below follows the same pattern: read the field, return when it is
        /// null, otherwise forward the arguments unchanged. Nothing is caught here, so an exception
        /// thrown by a handler propagates out of this method.
        /// </summary>
        public void LineChanged(bool edited)
        {
            if (this.m_LineChangedDelegate != null)
            {
                this.m_LineChangedDelegate(edited);
            }
        }

        /// <summary>
        /// DoIt is passed by reference, so the handler's assignment is what the caller reads
        /// afterwards, and with no handler it keeps its incoming value. With combined handlers,
        /// each handler sees the value left by the one before, and the last one wins. For example,
        /// if the first sets false and the second sets true, true goes back.
        /// </summary>
        public void ReplaceBuffer(ref bool DoIt, short nummer)
        {
            if (this.m_ReplaceBufferDelegate != null)
            {
                this.m_ReplaceBufferDelegate(ref DoIt, nummer);
            }
        }

        /// <summary>
        /// Typ is forwarded as is; this class gives no meaning to any of its values.
        /// </summary>
        public void TransferComplete(short Typ)
        {
            if (this.m_TransferCompleteDelegate != null)
            {
                this.m_TransferCompleteDelegate(Typ);
            }
        }

        public void IPChanged(short NewIP)
        {
            if (this.m_IPChangedDelegate != null)
            {
                this.m_IPChangedDelegate(NewIP);
            }
        }

        /// <summary>
        /// The string is handed over exactly as received, with no null or empty check here, so
        /// handlers have to cope with either.
        /// </summary>
        public void IPNameChanged(string name)
        {
            if (this.m_IPNameChangedDelegate != null)
            {
                this.m_IPNameChangedDelegate(name);
            }
        }

        public void PROStateChanged(short state)
        {
            if (this.m_PROStateChangedDelegate != null)
            {
                this.m_PROStateChangedDelegate(state);
            }
        }

        /// <summary>
        /// IsOk comes back by reference the same way DoIt does in ReplaceBuffer, and an unhandled
        /// call leaves it unchanged.
        /// </summary>
        public void ChangeLineInKern(ref bool IsOk)
        {
            if (this.m_ChangeLineInKernDelegate != null)
            {
                this.m_ChangeLineInKernDelegate(ref IsOk);
            }
        }

        public void PROModeChanged(short mode)
        {
            if (this.m_PROModeChangedDelegate != null)
            {
                this.m_PROModeChangedDelegate(mode);
            }
        }

        /// <summary>
        /// Uses the same ref contract as ChangeLineInKern but a separate field, so the two cases
        /// can be handled differently.
        /// </summary>
        public void InsertLineInKern(ref bool IsOk)
        {
            if (this.m_InsertLineInKernDelegate != null)
            {
                this.m_InsertLineInKernDelegate(ref IsOk);
            }
        }

        /// <summary>
        /// ParaKeyText, ParaKeyValue and ParaKeyEnable each pass an index together with one value.
        /// They use three separate fields, so setting only one handler leaves the other two calls
        /// as no-ops.
        /// </summary>
        public void ParaKeyText(short index, string text)
        {
            if (this.m_ParaKeyTextDelegate != null)
            {
                this.m_ParaKeyTextDelegate(index, text);
            }
        }

        public void ParaKeyValue(short index, string value)
        {
            if (this.m_ParaKeyValueDelegate != null)
            {
                this.m_ParaKeyValueDelegate(index, value);
            }
        }

        public void ParaKeyEnable(short index, bool enabled)
        {
            if (this.m_ParaKeyEnableDelegate != null)
            {
                this.m_ParaKeyEnableDelegate(index, enabled);
            }
        }

        /// <summary>
        /// Both strings are ref, so a handler can fill or replace them as its answer, while
        /// bChangedOnly flows in only. With no handler, both strings go back exactly as received,
        /// including null if null was passed.
        /// </summary>
        public void GetActualParams(ref string strStructureList, ref string strHandle, bool bChangedOnly)
        {
            if (this.m_GetActualParamsDelegate != null)
            {
                this.m_GetActualParamsDelegate(ref strStructureList, ref strHandle, bChangedOnly);
            }
        }

        public void SoftKeyBar(string strModule_Name, string strSKB_ID)
        {
            if (this.m_SoftKeyBarDelegate != null)
            {
                this.m_SoftKeyBarDelegate(strModule_Name, strSKB_ID);
            }
        }

        /// <summary>
        /// Uses the same ref contract as GetActualParams: the handler may rewrite strStructureList
        /// and strHandle, while bUndo flows in only.
        /// </summary>
        public void HideParamList(ref string strStructureList, ref string strHandle, bool bUndo)
        {
            if (this.m_HideParamListDelegate != null)
            {
                this.m_HideParamListDelegate(ref strStructureList, ref strHandle, bUndo);
            }
        }

        public void ParaKeys(bool bShow)
        {
            if (this.m_ParaKeysDelegate != null)
            {
                this.m_ParaKeysDelegate(bShow);
            }
        }

        public void MarkerSet2Satz(short SatzNummer)
        {
            if (this.m_MarkerSet2SatzDelegate != null)
            {
                this.m_MarkerSet2SatzDelegate(SatzNummer);
            }
        }

        public void InlineFormReady(bool bReady)
        {
            if (this.m_InlineFormReadyDelegate != null)
            {
                this.m_InlineFormReadyDelegate(bReady);
            }
        }

        /// <summary>
        /// Both strings are forwarded untouched and nothing flows back to the caller.
        /// </summary>
        public void ShowParamList(string szFormatDescr, string szHandle)
        {
            if (this.m_ShowParamListDelegate != null)
            {
                this.m_ShowParamListDelegate(szFormatDescr, szHandle);
            }
        }

        /// <summary>
        /// Four values flow in and nothing flows back; the handler receives them in the same order.
        /// </summary>
        public void InlineFormClosed(string szModule, string szCmd, string szVariant, bool bAccepted)
        {
            if (this.m_InlineFormClosedDelegate != null)
            {
                this.m_InlineFormClosedDelegate(szModule, szCmd, szVariant, bAccepted);
            }
        }

        /// <summary>
        /// PROState0Changed and PROStateChanged share a signature but not a field, so each needs
        /// its own handler.
        /// </summary>
        public void PROState0Changed(short state)
        {
            if (this.m_PROState0ChangedDelegate != null)
            {
                this.m_PROState0ChangedDelegate(state);
            }
        }

        public void FileNotLoaded(string fileName)
        {
            if (this.m_FileNotLoadedDelegate != null)
            {
                this.m_FileNotLoadedDelegate(fileName);
            }
        }

        /// <summary>
        /// The mode value is forwarded unchanged, and no range check is made here.
        /// </summary>
        public void ModeOPChanged(short mode)
        {
            if (this.m_ModeOPChangedDelegate != null)
            {
                this.m_ModeOPChangedDelegate(mode);
            }
        }

        public void TransferCompleteEx(short Typ, string Name)
        {
            if (this.m_TransferCompleteExDelegate != null)
            {
                this.m_TransferCompleteExDelegate(Typ, Name);
            }
        }

        public void InitOK(bool bOk)
        {
            if (this.m_InitOKDelegate != null)
            {
                this.m_InitOKDelegate(bOk);
            }
        }

        /// <summary>
        /// Both values flow in only, and InternalLockCounter reaches the handler as the full int it
        /// arrives as.
        /// </summary>
        public void DisableStartProblem(bool DoDisable, int InternalLockCounter)
        {
            if (this.m_DisableStartProblemDelegate != null)
            {
                this.m_DisableStartProblemDelegate(DoDisable, InternalLockCounter);
            }
        }

        /// <summary>
        /// One call returns two ref flags. DoIt and DisplayIt can each be set independently by the
        /// handler, while Name and nummer flow in only. Without a handler, both flags return with
        /// their incoming values.
        /// </summary>
        public void DoAutoLoad(ref bool DoIt, string Name, short nummer, ref bool DisplayIt)
        {
            if (this.m_DoAutoLoadDelegate != null)
            {
                this.m_DoAutoLoadDelegate(ref DoIt, Name, nummer, ref DisplayIt);
            }
        }

        /// <summary>
        /// The buffer name and index arrive together, so the handler gets both in a single call.
        /// </summary>
        public void NewActiveBuffer(string name, short index)
        {
            if (this.m_NewActiveBufferDelegate != null)
            {
                this.m_NewActiveBufferDelegate(name, index);
            }
        }

        /// <summary>
        /// The ref flag is the handler's answer to the reported problem and goes back to the
        /// control; FileName, RecordNumber and Contents are input only.
        /// </summary>
        public void ChangeLineProblem(string FileName, short RecordNumber, string Contents, ref bool Reload)
        {
            if (this.m_ChangeLineProblemDelegate != null)
            {
                this.m_ChangeLineProblemDelegate(FileName, RecordNumber, Contents, ref Reload);
            }
        }

        /// <summary>
        /// Follows the ChangeLineProblem pattern without Contents, and Reload again comes back by
        /// reference.
        /// </summary>
        public void DeleteLineProblem(string FileName, short RecordNumber, ref bool Reload)
        {
            if (this.m_DeleteLineProblemDelegate != null)
            {
                this.m_DeleteLineProblemDelegate(FileName, RecordNumber, ref Reload);
            }
        }

        /// <summary>
        /// Has the same signature as ChangeLineProblem but its own field, so insert and change
        /// problems can be routed to different handlers.
        /// </summary>
        public void InsertLineProblem(string FileName, short RecordNumber, string Contents, ref bool Reload)
        {
            if (this.m_InsertLineProblemDelegate != null)
            {
                this.m_InsertLineProblemDelegate(FileName, RecordNumber, Contents, ref Reload);
            }
        }

        /// <summary>
        /// SelectMode flows in only; no answer goes back to the caller.
        /// </summary>
        public void LineSelectChanged(bool SelectMode)
        {
            if (this.m_LineSelectChangedDelegate != null)
            {
                this.m_LineSelectChangedDelegate(SelectMode);
            }
        }

        /// <summary>
        /// nBtn and nProcID are shorts, so the interface signature itself limits them to -32768
        /// through 32767. All four values pass through unchanged.
        /// </summary>
        public void SoftKeyBtn(short nBtn, string strBtn, short nProcID, string strParaList)
        {
            if (this.m_SoftKeyBtnDelegate != null)
            {
                this.m_SoftKeyBtnDelegate(nBtn, strBtn, nProcID, strParaList);
            }
        }

        /// <summary>
        /// The handler answers through the ref flag; nType and nInternalData are input only. With
        /// no handler the flag returns as the control sent it.
        /// </summary>
        public void ConfirmBufferModification(short nType, int nInternalData, ref bool bIsAllowed)
        {
            if (this.m_ConfirmBufferModificationDelegate != null)
            {
                this.m_ConfirmBufferModificationDelegate(nType, nInternalData, ref bIsAllowed);
            }
        }

        /// <summary>
        /// ResultCode is forwarded unchanged, and interpreting it is left to the handler.
        /// </summary>
        public void FindResult(short ResultCode)
        {
            if (this.m_FindResultDelegate != null)
            {
                this.m_FindResultDelegate(ResultCode);
            }
        }

        /// <summary>
        /// The name is passed along as received, and no answer goes back.
        /// </summary>
        public void BufferTooLarge(string name)
        {
            if (this.m_BufferTooLargeDelegate != null)
            {
                this.m_BufferTooLargeDelegate(name);
            }
        }

        /// <summary>
        /// ErrorId is forwarded as a short, with no lookup or translation here.
        /// </summary>
        public void BofMessage(short ErrorId)
        {
            if (this.m_BofMessageDelegate != null)
            {
                this.m_BofMessageDelegate(ErrorId);
            }
        }

        /// <summary>
        /// Like every other event method, this returns at once when its field is null.
        /// </summary>
        public void ShowHelp(string strModule, string strDbKey)
        {
            if (this.m_ShowHelpDelegate != null)
            {
                this.m_ShowHelpDelegate(strModule, strDbKey);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly creates sinks. Clearing every
        /// field and zeroing m_dwCookie leaves a fresh sink in which each event method returns
        /// immediately until a handler is assigned. An event added later needs a field, an
        /// interface method and, to match the rest, a reset here.
        /// </summary>
        internal _DXeditEvents_SinkHelper() : base()
        {
            this.m_dwCookie = 0;
            this.m_LineChangedDelegate = null;
            this.m_ReplaceBufferDelegate = null;
            this.m_TransferCompleteDelegate = null;
            this.m_IPChangedDelegate = null;
            this.m_IPNameChangedDelegate = null;
            this.m_PROStateChangedDelegate = null;
            this.m_ChangeLineInKernDelegate = null;
            this.m_PROModeChangedDelegate = null;
            this.m_InsertLineInKernDelegate = null;
            this.m_ParaKeyTextDelegate = null;
            this.m_ParaKeyValueDelegate = null;
            this.m_ParaKeyEnableDelegate = null;
            this.m_GetActualParamsDelegate = null;
            this.m_SoftKeyBarDelegate = null;
            this.m_HideParamListDelegate = null;
            this.m_ParaKeysDelegate = null;
            this.m_MarkerSet2SatzDelegate = null;
            this.m_InlineFormReadyDelegate = null;
            this.m_ShowParamListDelegate = null;
            this.m_InlineFormClosedDelegate = null;
            this.m_PROState0ChangedDelegate = null;
            this.m_FileNotLoadedDelegate = null;
            this.m_ModeOPChangedDelegate = null;
            this.m_TransferCompleteExDelegate = null;
            this.m_InitOKDelegate = null;
            this.m_DisableStartProblemDelegate = null;
            this.m_DoAutoLoadDelegate = null;
            this.m_NewActiveBufferDelegate = null;
            this.m_ChangeLineProblemDelegate = null;
            this.m_DeleteLineProblemDelegate = null;
            this.m_InsertLineProblemDelegate = null;
            this.m_LineSelectChangedDelegate = null;
            this.m_SoftKeyBtnDelegate = null;
            this.m_ConfirmBufferModificationDelegate = null;
            this.m_FindResultDelegate = null;
            this.m_BufferTooLargeDelegate = null;
            this.m_BofMessageDelegate = null;
            this.m_ShowHelpDelegate = null;
        }
    }
}
