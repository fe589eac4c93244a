/*
 * Forwards events raised by a COM object through its connection point to .NET delegates of the
 * _IUSBCommEvents_*EventHandler types. Each add_ method finds the connection point through Init
 * when there is none yet, advises a new _IUSBCommEvents_SinkHelper that carries the handler in one
 * delegate field, and stores the helper with its cookie in m_aEventSinkHelpers. Each remove_
 * method unadvises the first helper whose matching delegate field equals the handler. When the
 * last helper goes, it releases the connection point and nulls both fields, so the next add starts
 * again with Init. All add and remove methods lock on this instance because they share the list
 * and the connection point.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ATV25_IOLib
{
  /// <summary>
	/// Summary description for _IUSBCommEvents_EventProvider.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	internal sealed partial class _IUSBCommEvents_EventProvider:_IUSBCommEvents_Event,IDisposable
	{
		/// <summary>
		/// Subscribes a handler for Opened by advising a dedicated sink helper on each call, so
		/// adding the same handler twice gives two helpers and two cookies, and it takes two
		/// remove_Opened calls to undo both.
		/// </summary>
		public void add_Opened(_IUSBCommEvents_OpenedEventHandler handler)
		{   
			lock(this)
			{
				// The connection point and list are created on the first subscription, or again
				// after the last remove has torn them down; a null m_ConnectionPoint is enough to
				// test because both fields are set and cleared together.
				if(null == m_ConnectionPoint)
					Init();
              
				// A new helper per subscription keeps one delegate and one cookie together, so a
				// remove can unadvise exactly this registration without touching the others.
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				// If Advise throws, the exception leaves before the helper is added to the list,
				// so no remove can find it later; the connection point found by Init stays in
				// place.
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				// The cookie is the only handle Unadvise accepts, so it has to be kept on the
				// helper for remove_Opened.
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_OpenedDelegate = handler;
				// The remove methods scan this list, and its Count decides when the connection
				// point is released.
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Unsubscribes by scanning the helpers in insertion order for the first whose
		/// m_OpenedDelegate equals handler under delegate equality (same type, target and method),
		/// and removes only that one. A handler that was never added, or a list that is already
		/// torn down, leaves everything unchanged.
		/// </summary>
		public void remove_Opened(_IUSBCommEvents_OpenedEventHandler handler)
		{
			lock(this)
			{
				// Null means no subscription exists: nothing has been added yet, or the last
				// helper was already removed and the connection point released.
				if(null == m_aEventSinkHelpers)
					return;

				// count is captured before any removal; the loop breaks right after RemoveAt, so
				// this stale bound is never used to index past the shortened list.
				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					// Helpers created by other add_ methods leave m_OpenedDelegate null and are
					// skipped. Example: list [Opened A, Progress B, Opened C] and
					// remove_Opened(C): index 0 compares A and fails, index 1 is skipped for its
					// null field, index 2 matches and is removed, and because count was 3 the
					// connection point stays.
					if((null != _IUSBCommEvents_SinkHelper.m_OpenedDelegate) && 
						_IUSBCommEvents_SinkHelper.m_OpenedDelegate.Equals(handler))
					{
						// The helper leaves the list before Unadvise runs, so an exception from
						// Unadvise still leaves the list without this helper.
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						// count is the size before removal, so 1 means the list is now empty; the
						// connection point is then released and both fields are nulled, which
						// makes the next add call Init again.
						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						// Only the first match is removed; a second registration of the same
						// handler needs another call.
						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Same subscription steps as add_Opened, but the handler goes into m_ClosedDelegate; the
		/// helper's other delegate fields stay null, which is how the remove methods for other
		/// events skip it.
		/// </summary>
		public void add_Closed(_IUSBCommEvents_ClosedEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_ClosedDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Mirrors remove_Opened but tests only m_ClosedDelegate, so it can remove only helpers
		/// created by add_Closed.
		/// </summary>
		public void remove_Closed(_IUSBCommEvents_ClosedEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_ClosedDelegate) && 
						_IUSBCommEvents_SinkHelper.m_ClosedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						// Teardown runs when this was the only helper of any kind, not just the
						// only Closed one, because count covers the whole shared list.
						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for Connect; the lock makes the null test, Init and Advise one step, so two
		/// threads cannot both find the connection point and overwrite each other's list.
		/// </summary>
		public void add_Connect(_IUSBCommEvents_ConnectEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_ConnectDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes the first helper holding an equal Connect handler, unadvises its cookie, and
		/// releases the connection point if the list becomes empty.
		/// </summary>
		public void remove_Connect(_IUSBCommEvents_ConnectEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_ConnectDelegate) && 
						_IUSBCommEvents_SinkHelper.m_ConnectDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for Disconnect with its own helper and cookie, sharing the one connection
		/// point with every other event kind.
		/// </summary>
		public void add_Disconnect(_IUSBCommEvents_DisconnectEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_DisconnectDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one Disconnect registration; calling it with a handler that was never added is
		/// harmless because the scan just ends without a match.
		/// </summary>
		public void remove_Disconnect(_IUSBCommEvents_DisconnectEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_DisconnectDelegate) && 
						_IUSBCommEvents_SinkHelper.m_DisconnectDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for Progress; the helper is advised before its delegate field is filled, and
		/// the cookie from Advise is stored before the helper joins the list.
		/// </summary>
		public void add_Progress(_IUSBCommEvents_ProgressEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_ProgressDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one Progress registration by delegate equality, so a handler built from the same
		/// target and method as the added one also matches.
		/// </summary>
		public void remove_Progress(_IUSBCommEvents_ProgressEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_ProgressDelegate) && 
						_IUSBCommEvents_SinkHelper.m_ProgressDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for AppDownload using the shared connection point, creating it through Init
		/// only when no subscription of any kind exists.
		/// </summary>
		public void add_AppDownload(_IUSBCommEvents_AppDownloadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_AppDownloadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one AppDownload registration; if other helpers remain the connection point is
		/// kept, otherwise it is released and both fields are nulled.
		/// </summary>
		public void remove_AppDownload(_IUSBCommEvents_AppDownloadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_AppDownloadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_AppDownloadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for AppWrite with a dedicated helper stored in the shared list.
		/// </summary>
		public void add_AppWrite(_IUSBCommEvents_AppWriteEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_AppWriteDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes the first AppWrite registration with an equal delegate and unadvises its cookie.
		/// </summary>
		public void remove_AppWrite(_IUSBCommEvents_AppWriteEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_AppWriteDelegate) && 
						_IUSBCommEvents_SinkHelper.m_AppWriteDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						// The pre-removal count of 1 means no helpers of any event remain after
						// this removal.
						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SysDownload in the same way as the other add_ methods, with one Advise
		/// per call.
		/// </summary>
		public void add_SysDownload(_IUSBCommEvents_SysDownloadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SysDownloadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one SysDownload registration; a null list returns at once because no connection
		/// point exists to unadvise from.
		/// </summary>
		public void remove_SysDownload(_IUSBCommEvents_SysDownloadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SysDownloadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SysDownloadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SysWrite; repeated calls with the same handler are not merged, and each
		/// one adds another helper.
		/// </summary>
		public void add_SysWrite(_IUSBCommEvents_SysWriteEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SysWriteDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one SysWrite registration, matching only helpers whose m_SysWriteDelegate is
		/// set.
		/// </summary>
		public void remove_SysWrite(_IUSBCommEvents_SysWriteEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SysWriteDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SysWriteDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for ATcfgRead with its own helper, cookie and delegate field.
		/// </summary>
		public void add_ATcfgRead(_IUSBCommEvents_ATcfgReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_ATcfgReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes the first ATcfgRead registration with an equal delegate, leaving later
		/// duplicates in place.
		/// </summary>
		public void remove_ATcfgRead(_IUSBCommEvents_ATcfgReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_ATcfgReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_ATcfgReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for CO_InfoRead using the same lazy Init and Advise sequence as the other
		/// add_ methods.
		/// </summary>
		public void add_CO_InfoRead(_IUSBCommEvents_CO_InfoReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_CO_InfoReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one CO_InfoRead registration and releases the connection point when it was the
		/// last helper.
		/// </summary>
		public void remove_CO_InfoRead(_IUSBCommEvents_CO_InfoReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_CO_InfoReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_CO_InfoReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for RefRead; the helper stays in the list until a matching remove_RefRead or
		/// the final teardown.
		/// </summary>
		public void add_RefRead(_IUSBCommEvents_RefReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_RefReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one RefRead registration by scanning from the front of the list.
		/// </summary>
		public void remove_RefRead(_IUSBCommEvents_RefReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_RefReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_RefReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SiteRead with a new advised helper.
		/// </summary>
		public void add_SiteRead(_IUSBCommEvents_SiteReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SiteReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes the first matching SiteRead registration and unadvises it.
		/// </summary>
		public void remove_SiteRead(_IUSBCommEvents_SiteReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SiteReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SiteReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for UserRead; Init runs first only when the connection point is null.
		/// </summary>
		public void add_UserRead(_IUSBCommEvents_UserReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_UserReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one UserRead registration; unknown handlers leave the list untouched.
		/// </summary>
		public void remove_UserRead(_IUSBCommEvents_UserReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_UserReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_UserReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for RecordListRead with one helper per call.
		/// </summary>
		public void add_RecordListRead(_IUSBCommEvents_RecordListReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_RecordListReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one RecordListRead registration, releasing the connection point when the list
		/// empties.
		/// </summary>
		public void remove_RecordListRead(_IUSBCommEvents_RecordListReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_RecordListReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_RecordListReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SectorRead using the shared connection point.
		/// </summary>
		public void add_SectorRead(_IUSBCommEvents_SectorReadEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SectorReadDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes the first SectorRead registration with an equal delegate.
		/// </summary>
		public void remove_SectorRead(_IUSBCommEvents_SectorReadEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SectorReadDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SectorReadDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SectorErase; its helper is independent from the one for SectorEraseError.
		/// </summary>
		public void add_SectorErase(_IUSBCommEvents_SectorEraseEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SectorEraseDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one SectorErase registration; helpers for SectorEraseError have a null
		/// m_SectorEraseDelegate and are skipped.
		/// </summary>
		public void remove_SectorErase(_IUSBCommEvents_SectorEraseEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SectorEraseDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SectorEraseDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SectorEraseError with a separate helper in its own field.
		/// </summary>
		public void add_SectorEraseError(_IUSBCommEvents_SectorEraseErrorEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SectorEraseErrorDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one SectorEraseError registration and unadvises its cookie.
		/// </summary>
		public void remove_SectorEraseError(_IUSBCommEvents_SectorEraseErrorEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SectorEraseErrorDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SectorEraseErrorDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SectorDownloaded with a new advised helper.
		/// </summary>
		public void add_SectorDownloaded(_IUSBCommEvents_SectorDownloadedEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SectorDownloadedDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes the first SectorDownloaded registration with an equal delegate.
		/// </summary>
		public void remove_SectorDownloaded(_IUSBCommEvents_SectorDownloadedEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SectorDownloadedDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SectorDownloadedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SectorDownloading, independently of SectorDownloaded.
		/// </summary>
		public void add_SectorDownloading(_IUSBCommEvents_SectorDownloadingEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SectorDownloadingDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one SectorDownloading registration, matching only on
		/// m_SectorDownloadingDelegate.
		/// </summary>
		public void remove_SectorDownloading(_IUSBCommEvents_SectorDownloadingEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SectorDownloadingDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SectorDownloadingDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for SectorWriting with a dedicated helper and cookie.
		/// </summary>
		public void add_SectorWriting(_IUSBCommEvents_SectorWritingEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_SectorWritingDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one SectorWriting registration; teardown follows if it was the last helper of
		/// any kind.
		/// </summary>
		public void remove_SectorWriting(_IUSBCommEvents_SectorWritingEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_SectorWritingDelegate) && 
						_IUSBCommEvents_SinkHelper.m_SectorWritingDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}
		/// <summary>
		/// Subscribes for RecordsErased, the last of the event kinds handled here, in the same way
		/// as the others.
		/// </summary>
		public void add_RecordsErased(_IUSBCommEvents_RecordsErasedEventHandler handler)
		{   
			lock(this)
			{
				if(null == m_ConnectionPoint)
					Init();
              
				_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = new _IUSBCommEvents_SinkHelper();
				int cookie = 0;
				m_ConnectionPoint.Advise(_IUSBCommEvents_SinkHelper, out cookie);
				_IUSBCommEvents_SinkHelper.m_dwCookie = cookie; 
				_IUSBCommEvents_SinkHelper.m_RecordsErasedDelegate = handler;
				m_aEventSinkHelpers.Add(_IUSBCommEvents_SinkHelper);
			}
		}
		/// <summary>
		/// Removes one RecordsErased registration, with the same first-match and teardown rules as
		/// the other remove_ methods.
		/// </summary>
		public void remove_RecordsErased(_IUSBCommEvents_RecordsErasedEventHandler handler)
		{
			lock(this)
			{
				if(null == m_aEventSinkHelpers)
					return;

				int count = m_aEventSinkHelpers.Count;
				for(int i=0; i<count; i++)
				{
					_IUSBCommEvents_SinkHelper _IUSBCommEvents_SinkHelper = (_IUSBCommEvents_SinkHelper) m_aEventSinkHelpers[i];
					if((null != _IUSBCommEvents_SinkHelper.m_RecordsErasedDelegate) && 
						_IUSBCommEvents_SinkHelper.m_RecordsErasedDelegate.Equals(handler))
					{
						m_aEventSinkHelpers.RemoveAt(i);
						m_ConnectionPoint.Unadvise(_IUSBCommEvents_SinkHelper.m_dwCookie);

						if(count==1)
						{
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
						}

						break;
					}
				}
			}
			
		}

        
		
		/// <summary>
		/// Keeps only the container; the connection point is looked up later by Init, on the first
		/// subscription.
		/// </summary>
		public _IUSBCommEvents_EventProvider(Object container)
		{
			// The cast fails with InvalidCastException when the object does not expose
			// IConnectionPointContainer, so the provider cannot be built for it.
			m_ConnectionPointContainer = (IConnectionPointContainer) container;
		}
		
		#region Implementation
		/// <summary>
		/// Source of the connection point; it is kept for the provider's lifetime, so Init can run
		/// again after a teardown.
		/// </summary>
		private IConnectionPointContainer   m_ConnectionPointContainer;
		/// <summary>
		/// Shared list of advised sink helpers for every event kind; null whenever
		/// m_ConnectionPoint is null.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		/// <summary>
		/// Connection point for _IUSBCommEvents; non-null exactly while at least one helper is
		/// advised or Init has just run.
		/// </summary>
		private IConnectionPoint m_ConnectionPoint;

		/// <summary>
		/// Looks up the connection point and starts an empty helper list; the add_ methods call it
		/// only under the lock and only when m_ConnectionPoint is null.
		/// </summary>
		private void Init()
		{
			IConnectionPoint aPoint = null;
			// The GUID of the _IUSBCommEvents interface type selects which outgoing interface the
			// container should return.
			Guid aGuid = typeof(_IUSBCommEvents).GUID;
            // A failure HRESULT from FindConnectionPoint surfaces as an exception before either
            // field is assigned, so both stay null and the calling add_ method does not advise.
            m_ConnectionPointContainer.FindConnectionPoint(ref aGuid, out aPoint);
			m_ConnectionPoint = aPoint;
			// A fresh list is safe here because Init runs only when m_ConnectionPoint is null, and
			// in this class that happens only before the first add or after teardown has already
			// nulled the list.
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		#endregion

		#region IDisposable
		/// <summary>
		/// Calls Finalize directly, then SuppressFinalize tells the garbage collector not to run
		/// this object's finalizer later.
		/// </summary>
		public void Dispose()
		{
			Finalize();
			System.GC.SuppressFinalize(this);
		}
		#endregion
	}
}
