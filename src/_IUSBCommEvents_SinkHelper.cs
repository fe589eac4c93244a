/*
 * Receives the notifications of the _IUSBCommEvents interface and passes each one on to a .NET
 * delegate. Each interface method checks its matching delegate field, and when it is set, invokes
 * it with the same arguments. When the field is null, the notification is dropped silently. The
 * delegate fields and m_dwCookie are public, so handlers are attached and detached, and the cookie
 * stored, by code outside the class. The class keeps no other state and does no work of its own.
 */
namespace ATV25_IOLib {
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// Event Wrapper class for ATV25_IOLib._IUSBCommEvents.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _IUSBCommEvents_SinkHelper : _IUSBCommEvents {
        
        /// <summary>
        /// There is one field per event, and a null field means nobody listens to that event. A
        /// field may hold a multicast delegate, in which case every handler in it runs in order. If
        /// one handler throws, the rest are skipped and the exception leaves the event method.
        /// </summary>
        public _IUSBCommEvents_OpenedEventHandler m_OpenedDelegate;
        
        public _IUSBCommEvents_ClosedEventHandler m_ClosedDelegate;
        
        public _IUSBCommEvents_ConnectEventHandler m_ConnectDelegate;
        
        public _IUSBCommEvents_DisconnectEventHandler m_DisconnectDelegate;
        
        /// <summary>
        /// This delegate receives the raw byte, so any value from 0 to 255 can arrive; nothing in
        /// this class limits it to 100.
        /// </summary>
        public _IUSBCommEvents_ProgressEventHandler m_ProgressDelegate;
        
        public _IUSBCommEvents_AppDownloadEventHandler m_AppDownloadDelegate;
        
        public _IUSBCommEvents_AppWriteEventHandler m_AppWriteDelegate;
        
        public _IUSBCommEvents_SysDownloadEventHandler m_SysDownloadDelegate;
        
        public _IUSBCommEvents_SysWriteEventHandler m_SysWriteDelegate;
        
        public _IUSBCommEvents_ATcfgReadEventHandler m_ATcfgReadDelegate;
        
        public _IUSBCommEvents_CO_InfoReadEventHandler m_CO_InfoReadDelegate;
        
        public _IUSBCommEvents_RefReadEventHandler m_RefReadDelegate;
        
        public _IUSBCommEvents_SiteReadEventHandler m_SiteReadDelegate;
        
        public _IUSBCommEvents_UserReadEventHandler m_UserReadDelegate;
        
        public _IUSBCommEvents_RecordListReadEventHandler m_RecordListReadDelegate;
        
        /// <summary>
        /// The six sector delegates take the sector number as a byte, so sectors 0 to 255 can be
        /// reported, and each value is forwarded exactly as received.
        /// </summary>
        public _IUSBCommEvents_SectorReadEventHandler m_SectorReadDelegate;
        
        public _IUSBCommEvents_SectorEraseEventHandler m_SectorEraseDelegate;
        
        public _IUSBCommEvents_SectorEraseErrorEventHandler m_SectorEraseErrorDelegate;
        
        public _IUSBCommEvents_SectorDownloadedEventHandler m_SectorDownloadedDelegate;
        
        public _IUSBCommEvents_SectorDownloadingEventHandler m_SectorDownloadingDelegate;
        
        public _IUSBCommEvents_SectorWritingEventHandler m_SectorWritingDelegate;
        
        public _IUSBCommEvents_RecordsErasedEventHandler m_RecordsErasedDelegate;
        
        /// <summary>
        /// Holds the connection cookie for this sink. It starts at 0, so 0 means no cookie has been
        /// stored yet.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Every event method here follows the same pattern: test the field, then invoke it. With
        /// no handler set, the call returns without doing anything and without raising an error.
        /// </summary>
        public void Opened() {
            if ((this.m_OpenedDelegate != null)) {
                this.m_OpenedDelegate();
            }
        }
        
        public void Closed() {
            if ((this.m_ClosedDelegate != null)) {
                this.m_ClosedDelegate();
            }
        }
        
        public void Connect() {
            if ((this.m_ConnectDelegate != null)) {
                this.m_ConnectDelegate();
            }
        }
        
        public void Disconnect() {
            if ((this.m_DisconnectDelegate != null)) {
                this.m_DisconnectDelegate();
            }
        }
        
        /// <summary>
        /// PercentComplete is forwarded unchanged; a value of 150, for example, would reach the
        /// handler as 150, because no clamping or range check happens here.
        /// </summary>
        public void Progress(byte PercentComplete) {
            if ((this.m_ProgressDelegate != null)) {
                this.m_ProgressDelegate(PercentComplete);
            }
        }
        
        public void AppDownload() {
            if ((this.m_AppDownloadDelegate != null)) {
                this.m_AppDownloadDelegate();
            }
        }
        
        public void AppWrite() {
            if ((this.m_AppWriteDelegate != null)) {
                this.m_AppWriteDelegate();
            }
        }
        
        public void SysDownload() {
            if ((this.m_SysDownloadDelegate != null)) {
                this.m_SysDownloadDelegate();
            }
        }
        
        public void SysWrite() {
            if ((this.m_SysWriteDelegate != null)) {
                this.m_SysWriteDelegate();
            }
        }
        
        public void ATcfgRead() {
            if ((this.m_ATcfgReadDelegate != null)) {
                this.m_ATcfgReadDelegate();
            }
        }
        
        public void CO_InfoRead() {
            if ((this.m_CO_InfoReadDelegate != null)) {
                this.m_CO_InfoReadDelegate();
            }
        }
        
        public void RefRead() {
            if ((this.m_RefReadDelegate != null)) {
                this.m_RefReadDelegate();
            }
        }
        
        public void SiteRead() {
            if ((this.m_SiteReadDelegate != null)) {
                this.m_SiteReadDelegate();
            }
        }
        
        public void UserRead() {
            if ((this.m_UserReadDelegate != null)) {
                this.m_UserReadDelegate();
            }
        }
        
        public void RecordListRead() {
            if ((this.m_RecordListReadDelegate != null)) {
                this.m_RecordListReadDelegate();
            }
        }
        
        public void SectorRead(byte sector_num) {
            if ((this.m_SectorReadDelegate != null)) {
                this.m_SectorReadDelegate(sector_num);
            }
        }
        
        public void SectorErase(byte sector_num) {
            if ((this.m_SectorEraseDelegate != null)) {
                this.m_SectorEraseDelegate(sector_num);
            }
        }
        
        /// <summary>
        /// Only the failing sector number is reported, since the signature carries nothing else
        /// about the error.
        /// </summary>
        public void SectorEraseError(byte sector_num) {
            if ((this.m_SectorEraseErrorDelegate != null)) {
                this.m_SectorEraseErrorDelegate(sector_num);
            }
        }
        
        public void SectorDownloaded(byte sector_num) {
            if ((this.m_SectorDownloadedDelegate != null)) {
                this.m_SectorDownloadedDelegate(sector_num);
            }
        }
        
        public void SectorDownloading(byte sector_num) {
            if ((this.m_SectorDownloadingDelegate != null)) {
                this.m_SectorDownloadingDelegate(sector_num);
            }
        }
        
        public void SectorWriting(byte sector_num) {
            if ((this.m_SectorWritingDelegate != null)) {
                this.m_SectorWritingDelegate(sector_num);
            }
        }
        
        public void RecordsErased() {
            if ((this.m_RecordsErasedDelegate != null)) {
                this.m_RecordsErasedDelegate();
            }
        }
        
        /// <summary>
        /// Because the constructor is internal, only code in this assembly can create a sink. It
        /// leaves every delegate null and m_dwCookie at 0, so a new sink drops every event until
        /// handlers are assigned.
        /// </summary>
        internal _IUSBCommEvents_SinkHelper() {
        }
    }
}
