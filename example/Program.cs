// Drives the device link as a caller of the library does, with the stand-in in place of the device.
using System;
using System.Reflection;
using System.Runtime.InteropServices;
using ATV25_IOLib;
using ATV25_IOLib.Stubs;

// On Windows: IUSBComm device = new USBComm();
USBCommStandIn device = new USBCommStandIn();

// The runtime's way to the events of a COM object: the provider that ComEventInterface names.
Type provider = typeof(_IUSBCommEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
_IUSBCommEvents_Event events = (_IUSBCommEvents_Event)Activator.CreateInstance(provider, device);

_IUSBCommEvents_SectorReadEventHandler sectorRead = n => Console.WriteLine($"SectorRead {n}");
events.Opened += () => Console.WriteLine("Opened");
events.Closed += () => Console.WriteLine("Closed");
events.SectorRead += sectorRead;
events.SectorErase += n => Console.WriteLine($"SectorErase {n}");

device.Open();
device.GetSector(3);
device.GetSector(200);
device.EraseSector(3);
device.Close();

Console.WriteLine("Removing the SectorRead handler; the SectorErase handler stays.");
events.SectorRead -= sectorRead;
device.GetSector(4);
device.EraseSector(4);
