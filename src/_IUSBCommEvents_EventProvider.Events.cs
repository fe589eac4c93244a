/*
 * Maps each event of _IUSBCommEvents_Event onto this provider's add_ and remove_ methods, and
 * tears down every subscription at once. Each event is implemented explicitly, so callers reach it
 * only through the interface. A += or -= passes the same delegate straight to the matching add_X
 * or remove_X method. Finalize works on the state that the subscriptions leave behind: the
 * connection point and the list of sink helpers, each helper holding the cookie it was advised
 * under.
 */
using System.Runtime.InteropServices;

namespace ATV25_IOLib
{
	/// <summary>
	/// The events of _IUSBCommEvents_Event, each handed to its add_ and remove_ method, and the
	/// Finalize that Dispose calls.
	/// </summary>
	internal sealed partial class _IUSBCommEvents_EventProvider
	{
		/// <summary>
		/// The accessor does no checking of its own, so null, duplicate or unknown delegates are
		/// handled only by add_Opened and remove_Opened; the remaining events follow the same
		/// pattern.
		/// </summary>
		event _IUSBCommEvents_OpenedEventHandler _IUSBCommEvents_Event.Opened
		{
			add { add_Opened(value); }
			remove { remove_Opened(value); }
		}
		event _IUSBCommEvents_ClosedEventHandler _IUSBCommEvents_Event.Closed
		{
			add { add_Closed(value); }
			remove { remove_Closed(value); }
		}
		event _IUSBCommEvents_ConnectEventHandler _IUSBCommEvents_Event.Connect
		{
			add { add_Connect(value); }
			remove { remove_Connect(value); }
		}
		event _IUSBCommEvents_DisconnectEventHandler _IUSBCommEvents_Event.Disconnect
		{
			add { add_Disconnect(value); }
			remove { remove_Disconnect(value); }
		}
		event _IUSBCommEvents_ProgressEventHandler _IUSBCommEvents_Event.Progress
		{
			add { add_Progress(value); }
			remove { remove_Progress(value); }
		}
		event _IUSBCommEvents_AppDownloadEventHandler _IUSBCommEvents_Event.AppDownload
		{
			add { add_AppDownload(value); }
			remove { remove_AppDownload(value); }
		}
		event _IUSBCommEvents_AppWriteEventHandler _IUSBCommEvents_Event.AppWrite
		{
			add { add_AppWrite(value); }
			remove { remove_AppWrite(value); }
		}
		event _IUSBCommEvents_SysDownloadEventHandler _IUSBCommEvents_Event.SysDownload
		{
			add { add_SysDownload(value); }
			remove { remove_SysDownload(value); }
		}
		event _IUSBCommEvents_SysWriteEventHandler _IUSBCommEvents_Event.SysWrite
		{
			add { add_SysWrite(value); }
			remove { remove_SysWrite(value); }
		}
		event _IUSBCommEvents_ATcfgReadEventHandler _IUSBCommEvents_Event.ATcfgRead
		{
			add { add_ATcfgRead(value); }
			remove { remove_ATcfgRead(value); }
		}
		event _IUSBCommEvents_CO_InfoReadEventHandler _IUSBCommEvents_Event.CO_InfoRead
		{
			add { add_CO_InfoRead(value); }
			remove { remove_CO_InfoRead(value); }
		}
		event _IUSBCommEvents_RefReadEventHandler _IUSBCommEvents_Event.RefRead
		{
			add { add_RefRead(value); }
			remove { remove_RefRead(value); }
		}
		event _IUSBCommEvents_SiteReadEventHandler _IUSBCommEvents_Event.SiteRead
		{
			add { add_SiteRead(value); }
			remove { remove_SiteRead(value); }
		}
		event _IUSBCommEvents_UserReadEventHandler _IUSBCommEvents_Event.UserRead
		{
			add { add_UserRead(value); }
			remove { remove_UserRead(value); }
		}
		event _IUSBCommEvents_RecordListReadEventHandler _IUSBCommEvents_Event.RecordListRead
		{
			add { add_RecordListRead(value); }
			remove { remove_RecordListRead(value); }
		}
		/// <summary>
		/// SectorRead and the other sector events carry a byte sector number through the handler;
		/// the accessors forward the delegate whatever its signature.
		/// </summary>
		event _IUSBCommEvents_SectorReadEventHandler _IUSBCommEvents_Event.SectorRead
		{
			add { add_SectorRead(value); }
			remove { remove_SectorRead(value); }
		}
		event _IUSBCommEvents_SectorEraseEventHandler _IUSBCommEvents_Event.SectorErase
		{
			add { add_SectorErase(value); }
			remove { remove_SectorErase(value); }
		}
		event _IUSBCommEvents_SectorEraseErrorEventHandler _IUSBCommEvents_Event.SectorEraseError
		{
			add { add_SectorEraseError(value); }
			remove { remove_SectorEraseError(value); }
		}
		event _IUSBCommEvents_SectorDownloadedEventHandler _IUSBCommEvents_Event.SectorDownloaded
		{
			add { add_SectorDownloaded(value); }
			remove { remove_SectorDownloaded(value); }
		}
		event _IUSBCommEvents_SectorDownloadingEventHandler _IUSBCommEvents_Event.SectorDownloading
		{
			add { add_SectorDownloading(value); }
			remove { remove_SectorDownloading(value); }
		}
		event _IUSBCommEvents_SectorWritingEventHandler _IUSBCommEvents_Event.SectorWriting
		{
			add { add_SectorWriting(value); }
			remove { remove_SectorWriting(value); }
		}
		/// <summary>
		/// The final event follows the same forwarding pattern, so each of the 22 events declared
		/// here has its own pair of methods.
		/// </summary>
		event _IUSBCommEvents_RecordsErasedEventHandler _IUSBCommEvents_Event.RecordsErased
		{
			add { add_RecordsErased(value); }
			remove { remove_RecordsErased(value); }
		}

		/// <summary>
		/// Unadvises every sink by its cookie and releases the connection point, so that both
		/// fields go back to null. With nothing subscribed it does nothing.
		/// </summary>
		public void Finalize()
		{
			// Locking on the provider makes the null check, the unadvise loop and the clearing of
			// both fields run as a single step with respect to any other code that locks on it.
			lock(this)
			{
				// A null connection point means that either nothing was ever advised or an earlier
				// call already cleared it, so calling this again returns straight away.
				if(null == m_ConnectionPoint)
					return;

				// Each helper is unadvised by the cookie it received from Advise. With
				// USBCommStandIn this removes that sink from its dictionary, so the device stops
				// calling it.
				foreach(_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper in m_aEventSinkHelpers)
					m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

				// If this throws, as the tests show for a managed connection point, the sinks are
				// already unadvised but the two fields below keep their values.
				Marshal.ReleaseComObject(m_ConnectionPoint);
				// Clearing the field is what lets the null check above return early on a later
				// call.
				m_ConnectionPoint = null;
				m_aEventSinkHelpers = null;
			}
		}
	}
}
