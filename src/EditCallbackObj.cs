namespace PrimaryInterOp.xedit
{
	using System.Runtime.InteropServices;
	using PrimaryInterOp.Cross3Krc;

	/// <summary>
	/// Coclass interface of EditCallbackObjClass; it carries the Guid of its default interface,
	/// ICKCallbackEdit.
	/// </summary>
	[ComImport]
	[Guid("1D883079-45A2-421A-8DBC-159FC7965729")]
	[CoClass(typeof(EditCallbackObjClass))]
	public interface EditCallbackObj : ICKCallbackEdit
	{
	}
}
