/*
 * Checks the event provider against USBCommStandIn. The constructor builds the provider through
 * the ComEventInterface attribute, as the runtime does for a COM object. Every handler appends a
 * line to log, so each test compares the recorded sequence. xUnit creates a fresh instance for
 * each test, so device, events and log start empty each time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using ATV25_IOLib;
using ATV25_IOLib.Stubs;
using Xunit;

public class EventTests
{
    /// <summary>
    /// The device serves both as the command target and as the connection point the provider
    /// advises on, so its commands call the handlers synchronously.
    /// </summary>
    private readonly USBCommStandIn device = new USBCommStandIn();
    private readonly _IUSBCommEvents_Event events;
    private readonly List<string> log = new List<string>();

    // The provider made as the runtime makes it for a COM object, with the stand-in as its container.
    public EventTests()
    {
        // The provider class is internal, so the test finds it through the attribute and passes
        // the device as the constructor's argument.
        Type provider = typeof(_IUSBCommEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
        events = (_IUSBCommEvents_Event)Activator.CreateInstance(provider, device);
    }

    /// <summary>
    /// A handler with an argument logs the name and the number, for example SectorRead with 9 logs
    /// "SectorRead 9".
    /// </summary>
    private void SubscribeAll()
    {
        events.Opened += () => log.Add("Opened");
        events.Closed += () => log.Add("Closed");
        events.Connect += () => log.Add("Connect");
        events.Disconnect += () => log.Add("Disconnect");
        events.Progress += n => log.Add("Progress " + n);
        events.AppDownload += () => log.Add("AppDownload");
        events.AppWrite += () => log.Add("AppWrite");
        events.SysDownload += () => log.Add("SysDownload");
        events.SysWrite += () => log.Add("SysWrite");
        events.ATcfgRead += () => log.Add("ATcfgRead");
        events.CO_InfoRead += () => log.Add("CO_InfoRead");
        events.RefRead += () => log.Add("RefRead");
        events.SiteRead += () => log.Add("SiteRead");
        events.UserRead += () => log.Add("UserRead");
        events.RecordListRead += () => log.Add("RecordListRead");
        events.SectorRead += n => log.Add("SectorRead " + n);
        events.SectorErase += n => log.Add("SectorErase " + n);
        events.SectorEraseError += n => log.Add("SectorEraseError " + n);
        events.SectorDownloaded += n => log.Add("SectorDownloaded " + n);
        events.SectorDownloading += n => log.Add("SectorDownloading " + n);
        events.SectorWriting += n => log.Add("SectorWriting " + n);
        events.RecordsErased += () => log.Add("RecordsErased");
    }

    [Fact]
    public void CommandsComeBackAsTheirEvents()
    {
        SubscribeAll();

        device.Open();
        // 0 and 255 are the two ends of the byte range.
        device.GetSector(0);
        device.GetSector(255);
        device.EraseSector(255);
        // DownloadSector raises two events, SectorDownloading before SectorDownloaded.
        device.DownloadSector(7);
        device.UpgradeFW();
        device.GetATcfg();
        device.GetCO_Info();
        device.GetRef();
        device.GetSite();
        device.GetUser();
        device.GetRecordList();
        device.EraseAllRecords();
        // These three commands raise nothing, so nothing is logged between RecordsErased and
        // Closed.
        device.UpdateCalibration(1.5);
        device.StartADCTest(10);
        device.StopADCTest();
        device.Close();

        // Connect, Disconnect, Progress, SectorEraseError and SectorWriting are absent because no
        // command raises them.
        Assert.Equal(new[] { "Opened", "SectorRead 0", "SectorRead 255", "SectorErase 255",
            "SectorDownloading 7", "SectorDownloaded 7", "AppDownload", "AppWrite", "SysDownload", "SysWrite",
            "ATcfgRead", "CO_InfoRead", "RefRead", "SiteRead", "UserRead", "RecordListRead", "RecordsErased",
            "Closed" }, log);
    }

    /// <summary>
    /// Yields one case for each method of the sink interface.
    /// </summary>
    public static IEnumerable<object[]> EventNames =>
        typeof(_IUSBCommEvents).GetMethods().Select(m => new object[] { m.Name });

    [Theory]
    [MemberData(nameof(EventNames))]
    public void EachEventReachesItsOwnHandlerWithItsArgument(string name)
    {
        SubscribeAll();
        MethodInfo member = typeof(_IUSBCommEvents).GetMethod(name);
        // A method with one parameter is given the byte 200, so SectorErase expects "SectorErase
        // 200".
        bool takesByte = member.GetParameters().Length == 1;

        // This calls the sink directly and skips the commands, so a sink method wired to the wrong
        // handler would show up as a different name.
        device.Raise(sink => member.Invoke(sink, takesByte ? new object[] { (byte)200 } : null));

        // Exactly one entry shows that no other handler fired.
        Assert.Equal(new[] { takesByte ? name + " 200" : name }, log);
    }

    [Fact]
    public void RemovingOneOfTwoStopsThatOneAndLeavesTheOther()
    {
        _IUSBCommEvents_SectorReadEventHandler first = n => log.Add("first " + n);
        events.SectorRead += first;
        events.SectorRead += n => log.Add("second " + n);

        events.SectorRead -= first;
        // Only the second handler is left, so 9 is logged once.
        device.GetSector(9);

        Assert.Equal(new[] { "second 9" }, log);
    }

    [Fact]
    public void AHandlerAddedTwiceAndRemovedOnceRunsOnce_AndRemovingAStrangerChangesNothing()
    {
        _IUSBCommEvents_OpenedEventHandler opened = () => log.Add("Opened");
        // Removing from an event that has no handlers must neither throw nor log anything.
        events.Closed -= () => log.Add("never added");
        events.Opened += opened;
        events.Opened += opened;

        // Removing once leaves the second copy in place.
        events.Opened -= opened;
        // A new lambda is a different delegate from opened, so this matches nothing.
        events.Opened -= () => log.Add("never added");
        device.Open();

        Assert.Equal(new[] { "Opened" }, log);
    }

    [Fact]
    public void RemovingTheLastSubscriptionUnadvisesItsSinkBeforeTheRelease()
    {
        _IUSBCommEvents_ClosedEventHandler closed = () => log.Add("Closed");
        events.Closed += closed;

        // Marshal.ReleaseComObject refuses the stand-in's managed connection point here.
        Assert.Throws<PlatformNotSupportedException>(() => events.Closed -= closed);
        // Close logs nothing, which shows the sink was unadvised before the release threw.
        device.Close();

        Assert.Empty(log);
    }

    [Fact]
    public void DisposeUnadvisesEverySink_AndDoesNothingWithNothingSubscribed()
    {
        ((IDisposable)events).Dispose();
        // The Dispose call above had nothing subscribed and returned without error.
        SubscribeAll();

        // Marshal.ReleaseComObject refuses the stand-in's managed connection point here.
        Assert.Throws<PlatformNotSupportedException>(() => ((IDisposable)events).Dispose());
        device.Open();
        // No command raises Progress, so it is raised directly; no handler logs it, which shows
        // every sink was unadvised.
        device.Raise(sink => sink.Progress(50));

        Assert.Empty(log);
    }
}
