// Stand-in for the device's USB COM component, for machines with no Windows COM and no device.
// It is not the component: each command only raises, on every advised sink, the events that the
// command's name pairs with, and its connection point keeps the sinks the event provider advises.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;

namespace ATV25_IOLib.Stubs
{
    public class USBCommStandIn : IUSBComm, IConnectionPointContainer, IConnectionPoint
    {
        private readonly SortedDictionary<int, _IUSBCommEvents> sinks = new SortedDictionary<int, _IUSBCommEvents>();
        private int lastCookie;

        /// <summary>The device raising an event: the call runs on every sink advised now.</summary>
        public void Raise(Action<_IUSBCommEvents> call)
        {
            foreach (_IUSBCommEvents sink in new List<_IUSBCommEvents>(sinks.Values))
                call(sink);
        }

        public void Open() => Raise(s => s.Opened());
        public void Close() => Raise(s => s.Closed());
        public void UpgradeFW()
        {
            Raise(s => s.AppDownload());
            Raise(s => s.AppWrite());
            Raise(s => s.SysDownload());
            Raise(s => s.SysWrite());
        }

        public void GetATcfg() => Raise(s => s.ATcfgRead());
        public void GetCO_Info() => Raise(s => s.CO_InfoRead());
        public void GetRef() => Raise(s => s.RefRead());
        public void GetSite() => Raise(s => s.SiteRead());
        public void GetUser() => Raise(s => s.UserRead());
        public void GetRecordList() => Raise(s => s.RecordListRead());
        public void GetSector(byte sector_num) => Raise(s => s.SectorRead(sector_num));
        public void EraseSector(byte sector_num) => Raise(s => s.SectorErase(sector_num));
        public void EraseAllRecords() => Raise(s => s.RecordsErased());
        public void DownloadSector(byte sector_num)
        {
            Raise(s => s.SectorDownloading(sector_num));
            Raise(s => s.SectorDownloaded(sector_num));
        }

        public void UpdateCalibration(object pVal) { }
        public void StartADCTest(uint pVal) { }
        public void StopADCTest() { }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_IUSBCommEvents).GUID)
                throw new ArgumentException("No connection point for " + riid, nameof(riid));
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_IUSBCommEvents)pUnkSink);
        }

        public void Unadvise(int dwCookie) => sinks.Remove(dwCookie);

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotSupportedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotSupportedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotSupportedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotSupportedException();
    }
}
