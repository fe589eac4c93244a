#pragma warning disable CS1591

namespace ATV25_IOLib
{
    using System = global::System;
    
    
    /// <summary>
    /// Command interface of the component. InterfaceIsIDispatch makes the runtime call each member
    /// through IDispatch::Invoke using the DISPID given, so the order of declarations does not
    /// matter but each DISPID must equal the one in the component's type library. The dual flag
    /// only records how the type library describes the interface. The gaps in the numbering, such
    /// as 3 followed by 9, must be kept as they are, since closing them would send calls to other
    /// ids.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.GuidAttribute("3BF4753A-5CA1-4ED4-B189-D4463E566FE6")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDual | global::System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IUSBComm {
        
        /// <summary>
        /// Takes no arguments and returns nothing. As with every member here, a failure reported by
        /// Invoke reaches the caller as an exception, not as a return code.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        void Open();
        
        /// <summary>
        /// DISPID 2 is repeated on USBCommClass.Close, so a change to this id has to be made in
        /// both places.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        void Close();
        
        /// <summary>
        /// Takes no arguments, so nothing the operation works on is passed through this
        /// declaration.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        void UpgradeFW();
        
        /// <summary>
        /// Returns void, so whatever the component obtains for this call cannot come back through
        /// the call itself.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        void GetATcfg();
        
        /// <summary>
        /// Same shape as GetATcfg: no arguments, no return value, DISPID 11.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        void GetCO_Info();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        void GetRef();
        
        /// <summary>
        /// DISPID 15, again with no arguments and no result on the call.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        void GetSite();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        void GetUser();
        
        /// <summary>
        /// DISPID 22 on this interface is unrelated to DISPID 22 on _IUSBCommEvents; the two
        /// interfaces number their members separately.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        void GetRecordList();
        
        /// <summary>
        /// sector_num is a byte, so only 0 to 255 can be passed. An int must be cast first, and in
        /// an unchecked context (byte)300 becomes 44, which would name a different sector with no
        /// error raised on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        void GetSector(byte sector_num);
        
        /// <summary>
        /// Same byte range as GetSector; no check is made on the value here before the call is
        /// sent, so any range rule is the component's.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        void EraseSector(byte sector_num);
        
        /// <summary>
        /// Unlike EraseSector it takes no argument, so its signature offers no way to choose a
        /// subset.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        void EraseAllRecords();
        
        /// <summary>
        /// The byte argument is passed by value as a one-byte unsigned COM value; DISPID 35 follows
        /// EraseAllRecords' 29.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        void DownloadSector(byte sector_num);
        
        /// <summary>
        /// MarshalAs Struct sends the object as a VARIANT, so its runtime type picks the COM type:
        /// an int goes as VT_I4, a .NET array as a SAFEARRAY, and null as an empty VARIANT. Which
        /// of these the component accepts is decided by the component.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        void UpdateCalibration([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        /// <summary>
        /// uint is sent as an unsigned 32-bit value, so 0 to 4294967295 are all accepted here. A
        /// negative int needs a cast, and unchecked (uint)-1 becomes 4294967295.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        void StartADCTest(uint pVal);
        
        /// <summary>
        /// Has no parameters, and nothing on this side keeps state, so pairing it with an earlier
        /// StartADCTest call is left to the caller.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        void StopADCTest();
    }
    
    /// <summary>
    /// Coclass interface for USBCommClass: a caller's new USBComm() makes a USBCommClass.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("3BF4753A-5CA1-4ED4-B189-D4463E566FE6")]
    [global::System.Runtime.InteropServices.CoClassAttribute(typeof(USBCommClass))]
    public interface USBComm : IUSBComm, _IUSBCommEvents_Event {
    }
    
    /// <summary>
    /// Wrapper class for the component; its GUID is the CLSID, and FCanCreate marks it as
    /// creatable. ClassInterfaceType.None means no extra class interface is generated, so calls go
    /// through IUSBComm. ComSourceInterfaces lists the event interfaces by full name, separated by
    /// \0 and ending with a double \0.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.GuidAttribute("923D16E3-90E1-42FC-BB36-7A4603F99FF5")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("ATV25_IOLib._IUSBCommEvents\0\0")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    public class USBCommClass : IUSBComm, USBComm, _IUSBCommEvents_Event {
        
        /// <summary>
        /// extern together with InternalCall means the runtime supplies the body and forwards the
        /// call to the COM object. The DISPID repeats the interface's and must stay equal to it.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Open();
        
        /// <summary>
        /// Giving any member here a body would not compile, because a class marked ComImport may
        /// only contain extern or abstract members.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Close();
        
        /// <summary>
        /// Forwards like Open; DISPID 3 matches IUSBComm.UpgradeFW.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        public virtual extern void UpgradeFW();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void GetATcfg();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void GetCO_Info();
        
        /// <summary>
        /// Forwarded with DISPID 13, as on the interface; no argument is added on this side.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void GetRef();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void GetSite();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        public virtual extern void GetUser();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void GetRecordList();
        
        /// <summary>
        /// The byte argument crosses as is; the wrapper adds no range check beyond the byte type
        /// itself.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern void GetSector(byte sector_num);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        public virtual extern void EraseSector(byte sector_num);
        
        /// <summary>
        /// Forwarded with DISPID 29; it has no parameter, matching the interface.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        public virtual extern void EraseAllRecords();
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(35)]
        public virtual extern void DownloadSector(byte sector_num);
        
        /// <summary>
        /// Repeats the VARIANT marshaling of the interface member, so both declarations describe
        /// the parameter in the same way.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        public virtual extern void UpdateCalibration([global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.Struct)] object pVal);
        
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        public virtual extern void StartADCTest(uint pVal);
        
        /// <summary>
        /// Last command member; its DISPID, 41, is the highest used on IUSBComm.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        public virtual extern void StopADCTest();
        
        /// <summary>
        /// Event accessors are extern as well: adding a handler makes the runtime hook it up to the
        /// component's connection point, and removing it reverses that.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_OpenedEventHandler Opened;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_ClosedEventHandler Closed;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_ConnectEventHandler Connect;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_DisconnectEventHandler Disconnect;
        
        /// <summary>
        /// Handlers receive PercentComplete exactly as the component sends it; the byte type allows
        /// 0 to 255, and nothing here limits the value to 100.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_ProgressEventHandler Progress;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_AppDownloadEventHandler AppDownload;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_AppWriteEventHandler AppWrite;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SysDownloadEventHandler SysDownload;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SysWriteEventHandler SysWrite;
        
        /// <summary>
        /// Declared with a parameterless delegate, so a handler learns only that the callback
        /// happened, with no data attached.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_ATcfgReadEventHandler ATcfgRead;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_CO_InfoReadEventHandler CO_InfoRead;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_RefReadEventHandler RefRead;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SiteReadEventHandler SiteRead;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_UserReadEventHandler UserRead;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_RecordListReadEventHandler RecordListRead;
        
        /// <summary>
        /// This event and the other sector events carry a single byte, the same type the sector
        /// commands take.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SectorReadEventHandler SectorRead;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SectorEraseEventHandler SectorErase;
        
        /// <summary>
        /// Declared the same way as the other sector events, so an error reported here arrives as
        /// an ordinary callback and not as an exception on any call.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SectorEraseErrorEventHandler SectorEraseError;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SectorDownloadedEventHandler SectorDownloaded;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SectorDownloadingEventHandler SectorDownloading;
        
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_SectorWritingEventHandler SectorWriting;
        
        /// <summary>
        /// Last event on the class; its DISPID, 22, is set on the source interface and not here.
        /// </summary>
        [method: global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern event _IUSBCommEvents_RecordsErasedEventHandler RecordsErased;
    }
    
    /// <summary>
    /// Outgoing interface that the component calls. FSource on each method marks it as an event in
    /// the type library. The component invokes a sink through IDispatch with these DISPIDs, which
    /// run from 1 to 22 without gaps, so callbacks are told apart by number, not by name or
    /// position.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImportAttribute()]
    [global::System.Runtime.InteropServices.InterfaceTypeAttribute(global::System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [global::System.Runtime.InteropServices.GuidAttribute("E215A5E4-0389-44FD-9232-8AF33A8DA238")]
    public interface _IUSBCommEvents {
        
        /// <summary>
        /// DISPID 1 is also Open's id on IUSBComm; the numbers do not clash because they belong to
        /// different interfaces.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void Opened();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void Closed();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void Connect();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void Disconnect();
        
        /// <summary>
        /// Its byte parameter becomes the argument of _IUSBCommEvents_ProgressEventHandler, so the
        /// types have to match for the callback to be delivered to that delegate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(5)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void Progress(byte PercentComplete);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(6)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void AppDownload();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(7)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void AppWrite();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(8)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SysDownload();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(9)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SysWrite();
        
        /// <summary>
        /// DISPID 10 here and GetATcfg's 9 on IUSBComm are independent, so no number on this
        /// interface can be derived from the command side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(10)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void ATcfgRead();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(11)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void CO_InfoRead();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(12)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void RefRead();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(13)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SiteRead();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(14)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void UserRead();
        
        [global::System.Runtime.InteropServices.DispIdAttribute(15)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void RecordListRead();
        
        /// <summary>
        /// Sector callbacks 16 to 21 each pass one byte; a handler gets the value without any
        /// conversion on this side.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(16)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SectorRead(byte sector_num);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(17)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SectorErase(byte sector_num);
        
        /// <summary>
        /// Declared void with one byte like its neighbours, so it reaches handlers as a normal
        /// event.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(18)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SectorEraseError(byte sector_num);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(19)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SectorDownloaded(byte sector_num);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(20)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SectorDownloading(byte sector_num);
        
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void SectorWriting(byte sector_num);
        
        /// <summary>
        /// Final DISPID, 22. A further callback would need the next number here, a matching event
        /// in _IUSBCommEvents_Event and USBCommClass, and its own delegate.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute(global::System.Runtime.InteropServices.TypeLibFuncFlags.FSource)]
        void RecordsErased();
    }
    
    /// <summary>
    /// The events of _IUSBCommEvents as .NET events. The ComEventInterface attribute tells the
    /// runtime which provider subscribes handlers on the component's connection point.
    /// </summary>
    [global::System.Runtime.InteropServices.ComEventInterfaceAttribute(typeof(_IUSBCommEvents), typeof(_IUSBCommEvents_EventProvider))]
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public interface _IUSBCommEvents_Event {
        /// <summary>
        /// USBCommClass implements this interface, so subscribing through a USBComm variable goes
        /// to the extern accessors of that class.
        /// </summary>
        event _IUSBCommEvents_OpenedEventHandler Opened;
        
        event _IUSBCommEvents_ClosedEventHandler Closed;
        
        event _IUSBCommEvents_ConnectEventHandler Connect;
        
        event _IUSBCommEvents_DisconnectEventHandler Disconnect;
        
        /// <summary>
        /// Progress and the six sector events are the only ones with an argument; each passes a
        /// single byte to its handler.
        /// </summary>
        event _IUSBCommEvents_ProgressEventHandler Progress;
        
        event _IUSBCommEvents_AppDownloadEventHandler AppDownload;
        
        event _IUSBCommEvents_AppWriteEventHandler AppWrite;
        
        event _IUSBCommEvents_SysDownloadEventHandler SysDownload;
        
        event _IUSBCommEvents_SysWriteEventHandler SysWrite;
        
        event _IUSBCommEvents_ATcfgReadEventHandler ATcfgRead;
        
        event _IUSBCommEvents_CO_InfoReadEventHandler CO_InfoRead;
        
        event _IUSBCommEvents_RefReadEventHandler RefRead;
        
        event _IUSBCommEvents_SiteReadEventHandler SiteRead;
        
        event _IUSBCommEvents_UserReadEventHandler UserRead;
        
        event _IUSBCommEvents_RecordListReadEventHandler RecordListRead;
        
        /// <summary>
        /// SectorRead through SectorWriting form the run of byte-argument events; RecordsErased
        /// after them takes none.
        /// </summary>
        event _IUSBCommEvents_SectorReadEventHandler SectorRead;
        
        event _IUSBCommEvents_SectorEraseEventHandler SectorErase;
        
        event _IUSBCommEvents_SectorEraseErrorEventHandler SectorEraseError;
        
        event _IUSBCommEvents_SectorDownloadedEventHandler SectorDownloaded;
        
        event _IUSBCommEvents_SectorDownloadingEventHandler SectorDownloading;
        
        event _IUSBCommEvents_SectorWritingEventHandler SectorWriting;
        
        /// <summary>
        /// Has no argument, matching RecordsErased on the source interface.
        /// </summary>
        event _IUSBCommEvents_RecordsErasedEventHandler RecordsErased;
    }
    
    /// <summary>
    /// ComVisible(false) keeps these delegates out of anything exported to COM. Each signature
    /// matches one method of _IUSBCommEvents by parameter list, and a delegate with different
    /// parameters would not fit the callback it is meant to receive.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_OpenedEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_ClosedEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_ConnectEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_DisconnectEventHandler();
    
    /// <summary>
    /// In a handler, arithmetic on the byte promotes it to int, so PercentComplete * 2 for a value
    /// of 200 gives 400 with no overflow, while storing that back into a byte needs an explicit
    /// cast.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_ProgressEventHandler(byte PercentComplete);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_AppDownloadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_AppWriteEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SysDownloadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SysWriteEventHandler();
    
    /// <summary>
    /// No parameters, like the ATcfgRead source method it corresponds to.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_ATcfgReadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_CO_InfoReadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_RefReadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SiteReadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_UserReadEventHandler();
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_RecordListReadEventHandler();
    
    /// <summary>
    /// sector_num arrives as a byte; comparing it with an int index widens it implicitly, so a sent
    /// 7 equals an int 7.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SectorReadEventHandler(byte sector_num);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SectorEraseEventHandler(byte sector_num);
    
    /// <summary>
    /// Same single-byte shape as the other sector delegates, so one method taking a byte can be
    /// attached to any of them.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SectorEraseErrorEventHandler(byte sector_num);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SectorDownloadedEventHandler(byte sector_num);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SectorDownloadingEventHandler(byte sector_num);
    
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_SectorWritingEventHandler(byte sector_num);
    
    /// <summary>
    /// Last delegate; it has no parameters, like RecordsErased on the source interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComVisibleAttribute(false)]
    public delegate void _IUSBCommEvents_RecordsErasedEventHandler();
}
#pragma warning restore CS1591
