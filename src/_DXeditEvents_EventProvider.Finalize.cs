using System;
using System.Runtime.InteropServices;

namespace PrimaryInterOp.xedit
{
	internal sealed partial class _DXeditEvents_EventProvider
	{
		/// <summary>
		/// Runs the cleanup when a provider that was never disposed is collected.
		/// </summary>
		~_DXeditEvents_EventProvider()
		{
			this.Cleanup();
		}

		/// <summary>
		/// Unadvises every sink and releases the connection point; with no connection it does
		/// nothing. An error in this cleanup is swallowed.
		/// </summary>
		void Cleanup()
		{
			lock(this)
			{
				try
				{
					if (m_ConnectionPoint != null)
					{
						int iEventCount = m_aEventSinkHelpers.Count;
						for (int i = 0; i < iEventCount; i++)
						{
							_DXeditEvents_SinkHelper aEventSinkHelper = (_DXeditEvents_SinkHelper)m_aEventSinkHelpers[i];
							m_ConnectionPoint.Unadvise(aEventSinkHelper.m_dwCookie);
						}
						Marshal.ReleaseComObject(m_ConnectionPoint);
					}
				}
				catch (Exception)
				{
				}
			}
		}
	}
}
