/*
 * When the provider is finalized, it unadvises each sink's cookie from the COM connection point
 * and releases that object, locking on the provider meanwhile.
 */
namespace Microsoft.Feeds.Interop
{
	internal sealed partial class IFeedEvents_EventProvider
	{
		~IFeedEvents_EventProvider()
		{
			this.ReleaseConnectionPoint();
		}

		private void ReleaseConnectionPoint()
		{
			System.Threading.Monitor.Enter(this);
			try
			{
				if ((m_ConnectionPoint != null))
				{
					foreach (IFeedEvents_SinkHelper eventSink in m_aEventSinkHelpers)
					{
						m_ConnectionPoint.Unadvise(eventSink.m_dwCookie);
					}
					System.Runtime.InteropServices.Marshal.ReleaseComObject(m_ConnectionPoint);
					// Clearing both fields makes any later call skip the release.
					m_ConnectionPoint = null;
					m_aEventSinkHelpers = null;
				}
			}
			finally
			{
				System.Threading.Monitor.Exit(this);
			}
		}
	}
}
