using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using RALNOZA.QUATETRA;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Units plugged by writing their device keys into Mono's registry store, kept in a folder of
    /// the test run's own. The tests that plug units, in the registry or in /dev, run one at a time.
    /// </summary>
    [CollectionDefinition("machine", DisableParallelization = true)]
    public class UnitRegistry
    {
        public const string PortsClass = "{4D36E978-E325-11CE-BFC1-08002BE10318}";

        static UnitRegistry()
        {
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Path.GetTempPath(), "MultiUpgradeTests-registry"));
        }

        public static void Clear()
        {
            Registry.LocalMachine.DeleteSubKeyTree("SYSTEM", false);
            Registry.LocalMachine.DeleteSubKeyTree("HARDWARE", false);
        }

        public static void Plug(string instance, string name, string address, string classGuid = PortsClass)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum\" + instance))
            {
                key.SetValue("FriendlyName", name);
                key.SetValue("LocationInformation", address);
                key.SetValue("ClassGUID", classGuid);
            }
            string port = name.Substring(name.LastIndexOf("(COM") + 1).TrimEnd(')');
            using (var key = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
                key.SetValue(@"\Device\" + port, port);
        }

        public static void Unplug(string port)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
                key.DeleteValue(@"\Device\" + port);
        }
    }

    /// <summary>
    /// A serial device node as Mono's SerialPort.GetPortNames lists it; needs root, as on CI.
    /// </summary>
    public sealed class SerialDevice : IDisposable
    {
        public readonly string Path;

        public SerialDevice(int number)
        {
            Path = "/dev/ttyUSB" + number;
            File.Create(Path).Close();
        }

        public void Dispose() { File.Delete(Path); }
    }

    [Collection("machine")]
    public class UsbToSerialPortDetectorTests
    {
        readonly List<string> changes = new List<string>();

        public UsbToSerialPortDetectorTests()
        {
            UnitRegistry.Clear();
            UnitRegistry.Plug(@"USB\VID_067B&PID_2303\1", "Prolific USB-to-Serial Comm Port (COM7)", "Port_#0001.Hub_#0003");
            UnitRegistry.Plug(@"FTDIBUS\VID_0403\2", "USB Serial Port (COM12)", "Port_#0002.Hub_#0003");
        }

        UsbToSerialPortDetector Detector(DetectionInstance instance)
        {
            var detector = new UsbToSerialPortDetector { SetDetectionInstance = instance };
            detector.OnChange += (panel, connected, port) => changes.Add(panel + " " + connected + " " + port);
            return detector;
        }

        [Fact]
        public void FindsAnExpectedPortAndRecordsItsAddress()
        {
            var detector = Detector(DetectionInstance.DETECT_INST_PORT_NO);
            detector.ExpectedListOfPorts = new Dictionary<int, int[]> { { 3, new[] { 5, 12 } }, { 4, new[] { 1 } } };
            detector.DetectAndNotify();

            Assert.Equal(new[] { "3 True 12" }, changes);
            Assert.Equal("Port_#0002.Hub_#0003", detector.ExpectedListOfPhysicalAddress[3]);
            Assert.Throws<Exception>(() => Detector(DetectionInstance.DETECT_INST_PORT_NO).DetectAndNotify());
        }

        [Fact]
        public void FindsAnExpectedAddressAndReportsItGone()
        {
            var detector = Detector(DetectionInstance.DETECT_INST_PHY_ADDR);
            detector.ExpectedListOfPhysicalAddress = new Dictionary<int, string> { { 2, "Port_#0001.Hub_#0003" } };
            detector.DetectAndNotify();
            Assert.Equal(new[] { "2 True 7" }, changes);

            changes.Clear();
            UnitRegistry.Unplug("COM7");
            detector.DetectAndNotify();
            Assert.Equal(new[] { "2 False 0" }, changes);
            Assert.Throws<Exception>(() => Detector(DetectionInstance.DETECT_INST_PHY_ADDR).Start());
        }

        [Fact]
        public void EachPanelLogsToItsOwnFile()
        {
            var detector = Detector(DetectionInstance.DETECT_INST_PORT_NO);
            detector.CompileLog = true;
            detector.ExpectedListOfPorts = new Dictionary<int, int[]> { { 3, new[] { 5, 12 } }, { 4, new[] { 1 } } };
            detector.DetectAndNotify();
            detector.Stop();

            string log = @"C:\Log\Panel3_4.txt";
            Assert.Equal("Unit Connected" + Environment.NewLine, File.ReadAllText(log));
            File.Delete(log);
        }

        [Fact]
        public void TheListCallbackComesOnlyWhenThePortsChange()
        {
            var detector = Detector(DetectionInstance.DETECT_INST_PORT_NO);
            var lists = new List<USBEnumerator.USB_PORT_INFO_LIST>();
            detector.USBPortChangeEventCallback = lists.Add;

            detector.DetectAndNotify();
            detector.DetectAndNotify();
            Assert.Equal(new[] { 7, 12 }, Assert.Single(lists).Keys);

            UnitRegistry.Unplug("COM12");
            detector.DetectAndNotify();
            Assert.Equal(new[] { 7 }, lists[1].Keys);
            Assert.Empty(changes);
        }

        [Fact]
        public void TheEnumeratorCountsPresentUsbToSerialPortsOnly()
        {
            UnitRegistry.Plug(@"BTHENUM\{0000}\3", "Standard Serial over Bluetooth link (COM4)", "");
            UnitRegistry.Plug(@"USB\VID_10C4\4", "Silicon Labs CP210x USB to UART Bridge (COM1)", "Port_#0004.Hub_#0003", "{3F966BD9-FA04-4EC5-991C-D326973B5128}");
            UnitRegistry.Plug(@"USB\VID_1A86\5", "USB-SERIAL CH340 (COM9)", "Port_#0005.Hub_#0003", "{00000000-0000-0000-0000-000000000000}");
            UnitRegistry.Plug(@"USB\VID_067B&PID_2303\6", "Prolific USB-to-Serial Comm Port (COM3)", "Port_#0006.Hub_#0003");
            UnitRegistry.Unplug("COM3");
            var enumerator = new USBEnumerator();
            var log = new List<string>();
            enumerator.UpdateUSBDetectionLogCallback = log.Add;

            var ports = new List<int>();
            enumerator.GetPortNumberList(ref ports);
            Assert.Equal(new[] { 1, 7, 9, 12 }, ports);
            Assert.Equal(5, log.Count);

            var addresses = new List<string>();
            enumerator.GetUSBDevicePhysicalAddressByName("(COM1)", ref addresses);
            Assert.Equal(new[] { "Port_#0004.Hub_#0003" }, addresses);

            List<List<int>> portsByAddress = null;
            enumerator.GetUSBDevicePhysicalAddressByGuid(new List<string> { UnitRegistry.PortsClass.ToLower(), "{3f966bd9-fa04-4ec5-991c-d326973b5128}" }, ref addresses, ref portsByAddress);
            Assert.Equal(new[] { "", "Port_#0001.Hub_#0003", "Port_#0002.Hub_#0003", "Port_#0004.Hub_#0003" }, addresses.OrderBy(a => a));
            Assert.Equal(addresses.Count, portsByAddress.Count);

            enumerator.GetPortNumberByUSBDevicePhysicalAddress("Port_#0002.Hub_#0003", ref ports);
            Assert.Equal(new[] { 12 }, ports);

            var list = new USBEnumerator.USB_PORT_INFO_LIST();
            enumerator.GetPortNumberListWithInformation(ref list);
            Assert.Equal(12, list.FirstCOMNumberByPortDetails(new USBEnumerator.USBPortDetails(null, "Port_#0002.Hub_#0003")));
            Assert.Equal(0, list.FirstCOMNumberByPortDetails(new USBEnumerator.USBPortDetails("USB Serial Port (COM7)", null)));
            Assert.False(list.IsSameAs(new USBEnumerator.USB_PORT_INFO_LIST()));
        }
    }

    public class DebugUnitDetectorTests
    {
        readonly List<string> changes = new List<string>();

        DebugUnitDetector Detector(DetectionEventMode mode)
        {
            var detector = new DebugUnitDetector { SetEventMode = mode };
            detector.ExpectedListOfPorts = new Dictionary<int, int[]> { { 5, new[] { 7, 8 } }, { 6, new[] { 9 } } };
            detector.OnChange += (panel, connected, port) => changes.Add(panel + " " + connected + " " + port);
            return detector;
        }

        static void Tick(DebugUnitDetector detector, int port)
        {
            var panel = (Form)typeof(DebugUnitDetector).GetField("debugPanel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(detector);
            ((CheckBox)panel.Controls.Find("checkPort" + port, true)[0]).Checked = true;
        }

        [Fact]
        public void ATickedPortReportsItsPanelsFirstExpectedPort()
        {
            var detector = Detector(DetectionEventMode.DETECT_MODE_EVENT);
            detector.Start();
            Assert.Equal(new[] { "0 False 0", "1 False 0" }, changes);

            changes.Clear();
            Tick(detector, 1);
            Assert.Equal(new[] { "0 True 7", "1 False 0" }, changes);
            detector.Stop();

            Assert.Throws<Exception>(() => new DebugUnitDetector().Start());
        }

        [Fact]
        public void InTimerModeATickWaitsForThePoll()
        {
            var detector = Detector(DetectionEventMode.DETECT_MODE_TIMER);
            detector.Start();
            changes.Clear();
            Tick(detector, 2);
            Assert.Empty(changes);

            detector.DetectAndNotify();
            Assert.Equal(new[] { "0 False 0", "1 True 9" }, changes);
            detector.Stop();
        }
    }

    [Collection("machine")]
    public class USBPortNotificationTests
    {
        [Fact]
        public void ReportsASerialPortThatAppearsAfterStart()
        {
            var notification = new USBPortNotification();
            var reported = new List<string>();
            var arrived = new ManualResetEventSlim();
            notification.OnDeviceConnectionChange += (connected, ports) => { reported.Add(connected + " " + ports); arrived.Set(); };
            notification.Start();
            try
            {
                using (var device = new SerialDevice(97))
                {
                    Assert.True(arrived.Wait(5000));
                    Assert.Equal(new[] { "True " + device.Path.Substring(3) }, reported);

                    arrived.Reset();
                    using (var next = new SerialDevice(98))
                    {
                        Assert.True(arrived.Wait(5000));
                        Assert.Equal(new[] { "True " + device.Path.Substring(3), "True " + next.Path.Substring(3) }, reported);
                    }
                }
            }
            finally
            {
                notification.Stop();
            }
        }
    }
}
