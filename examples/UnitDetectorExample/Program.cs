/*
 * Plugs a unit on COM7 by writing its device keys into a temporary registry folder, lets
 * UsbToSerialPortDetector find it by port number and by physical address, unplugs it, and then
 * ticks Port 1 on DebugUnitDetector's panel.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using RALNOZA.QUATETRA;

namespace UnitDetectorExample
{
    class Program
    {
        const string Address = "Port_#0001.Hub_#0003";

        static void Main()
        {
            string registry = Path.Combine(Path.GetTempPath(), "UnitDetectorExample-registry");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);

            using (RegistryKey unit = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Enum\USB\VID_067B&PID_2303\5&1A2B3C&0&1"))
            {
                unit.SetValue("FriendlyName", "Prolific USB-to-Serial Comm Port (COM7)");
                unit.SetValue("LocationInformation", Address);
                unit.SetValue("ClassGUID", "{4D36E978-E325-11CE-BFC1-08002BE10318}");
            }
            RegistryKey serialComm = Registry.LocalMachine.CreateSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM");
            serialComm.SetValue(@"\Device\ProlificSerial0", "COM7");
            Console.WriteLine("Plugged a unit on COM7 at " + Address);

            UsbToSerialPortDetector byPort = new UsbToSerialPortDetector();
            byPort.SetDetectionInstance = DetectionInstance.DETECT_INST_PORT_NO;
            byPort.ExpectedListOfPorts = new Dictionary<int, int[]> { { 0, new[] { 7 } } };
            byPort.OnChange += Report("port number mode");
            byPort.Start();
            byPort.Stop();

            UsbToSerialPortDetector byAddress = new UsbToSerialPortDetector();
            byAddress.SetDetectionInstance = DetectionInstance.DETECT_INST_PHY_ADDR;
            byAddress.ExpectedListOfPhysicalAddress = new Dictionary<int, string> { { 0, Address } };
            byAddress.OnChange += Report("physical address mode");
            byAddress.Start();
            byAddress.Stop();

            serialComm.DeleteValue(@"\Device\ProlificSerial0");
            Console.WriteLine("Unplugged the unit");
            byAddress.DetectAndNotify();

            DebugUnitDetector debug = new DebugUnitDetector();
            debug.SetEventMode = DetectionEventMode.DETECT_MODE_EVENT;
            debug.ExpectedListOfPorts = new Dictionary<int, int[]> { { 0, new[] { 7 } } };
            debug.OnChange += Report("debug panel");
            debug.Start();
            Form panel = Application.OpenForms["DebugPanel"];
            Console.WriteLine("Ticking Port 1 on the " + panel.Text);
            ((CheckBox)panel.Controls.Find("checkPort1", true)[0]).Checked = true;
            debug.Stop();

            serialComm.Close();
            Directory.Delete(registry, true);
        }

        static ActivePositionsChangedGlobal Report(string mode)
        {
            return delegate(int panel, bool connected, int port)
            {
                Console.WriteLine("{0}: panel {1} {2} on COM{3}", mode, panel, connected ? "connected" : "disconnected", port);
            };
        }
    }
}
