// Stand-in for the controller's own interop assembly PrimaryInterOp.Cross3Krc, which can't be had
// here. It holds only what EditCallbackObjClass names; the Guids are this stand-in's own.
namespace PrimaryInterOp.Cross3Krc
{
    using System.Runtime.InteropServices;

    public enum EKCodeType
    {
    }

    public struct TKMessage
    {
    }

    public struct TKDialog
    {
    }

    [ComImport]
    [Guid("1D883079-45A2-421A-8DBC-159FC7965729")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICKCallbackEdit
    {
        void OnOpen([In] int nJobId, [In] int nHandle);
        void OnClose([In] int nJobId);
        void OnGetProperties([In] int nJobId, [In] int nLines, [In] EKCodeType eCodeType);
        void OnGetLines([In] int nJobId, [In, MarshalAs(UnmanagedType.Struct)] object varLines);
        void OnInsertLines([In] int nJobId);
        void OnDeleteLines([In] int nJobId);
        void OnReplaceLines([In] int nJobId);
        void OnRedeclare([In] int nJobId);
        void OnOpenCloseRedeclare([In] int nJobId);
        void OnSelectLine([In] int nJobId);
    }

    [ComImport]
    [Guid("429FFE94-94E0-4957-895E-DD0416923931")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IKCallbackError
    {
        void OnError([In] int nID, [In] ref TKMessage pErrorData);
        void OnDialog([In] int nID, [In] ref TKDialog pDialogData);
    }
}
