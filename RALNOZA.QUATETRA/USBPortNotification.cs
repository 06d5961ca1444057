/*
 * Watches WMI Win32_DeviceChangeEvent notifications and reports serial ports that appeared since
 * the last snapshot. USBPortNotification owns the watcher and a PortDiff, and Start takes a fresh
 * snapshot of SerialPort.GetPortNames before it begins listening. On each device-change event
 * PortDiff checks whether the number of port names grew. If it did and someone is subscribed, the
 * new port numbers are formatted as a comma list, the snapshot is refreshed, and
 * OnDeviceConnectionChange is raised with true. If the count did not grow, only the snapshot is
 * refreshed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Timers;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace RALNOZA.QUATETRA
{
    public class USBPortNotification
    {
        private ManagementEventWatcher watcher = null;
        /// <summary>
        /// Holds the baseline of port names; its constructor already takes one, and Start refreshes
        /// it.
        /// </summary>
        PortDiff detectPortDiff = new PortDiff();
        WqlEventQuery query = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent");

        #region
        //# Global Event Delegate
        public delegate void DeviceConnectionChangeDetected(bool connected, string portDiff);
        
        public event DeviceConnectionChangeDetected OnDeviceConnectionChange;
        #endregion

        public void Stop()
        {
            try
            {
                if (watcher != null)
                {
                    watcher.Stop();
                }
            }
            catch
            {
            }
        }

        public void Start()
        {
            // Snapshot first, so only ports appearing after Start count as added; the watcher is
            // built once and reused on later Starts.
            detectPortDiff.UpdateCurrentState();

            if (watcher == null)
            {
                watcher = new ManagementEventWatcher(query);
                watcher.EventArrived += new EventArrivedEventHandler(watcher_EventArrived);
            }
            watcher.Start();
        }

        private void watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            // Only a growth in the number of port names counts as an addition; removals and
            // equal-size swaps go to the else branch and just refresh the snapshot.
            if (detectPortDiff.WereDeviceAdded() == true)
            {
                if (OnDeviceConnectionChange != null)
                {
                    string diffPorts = "";
                    // The diff must be taken before UpdateCurrentState, which overwrites the
                    // baseline it compares against.
                    detectPortDiff.GetDiffFromPreviousStateInCommaDelimitedForm(out diffPorts);
                    detectPortDiff.UpdateCurrentState();
                    OnDeviceConnectionChange(true, diffPorts);
                }
            }
            else
            {
                detectPortDiff.UpdateCurrentState();
            }
        }
    }

    public class PortDiff
    {
        List<string> originalState = new List<string>();
        public PortDiff()
        {
            UpdateCurrentState();
        }

        //Remember the serial ports that are currently present
        public void UpdateCurrentState()
        {
            originalState.Clear();
            string[] portNames = SerialPort.GetPortNames();
            originalState.AddRange(portNames);
        }

        //Check if any USB port plug-in the device
        public bool WereDeviceAdded()
        {
            string[] portNames = SerialPort.GetPortNames();
            // Compares counts only: baseline {COM1, COM3} and now {COM1, COM3, COM5} gives 3 > 2,
            // so true.
            if (portNames.Length > originalState.Count)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        //This method is only valiad after the function "WereDeviceAdded"
        public void GetDiffFromPreviousState(ref List<string> diff)
        {
            diff = new List<string>();
            diff.Clear();
            string[] portNames = SerialPort.GetPortNames();
            List<string> currentState = new List<string>();
            foreach(string port in portNames)
            {
                currentState.Add(port);
            }

            foreach (string port in currentState)
            {
                // Keeps names present now but absent from the baseline, so removed ports never
                // appear in the diff.
                if (!originalState.Contains(port))
                {
                    diff.Add(port);
                }
            }
        }

        //Use for windows service application
        public void GetDiffFromPreviousStateInCommaDelimitedForm(out string diffPorts)
        {
            diffPorts = "";
            try
            {
                List<string> portDiff = null;
                string port = "";
                GetDiffFromPreviousState(ref portDiff);
                foreach (string portName in portDiff)
                {
                    port = portName;
                    // Drops the first three characters, so COM5 becomes 5; with COM5 and COM12
                    // new, the result after trimming the trailing comma is "5,12".
                    port = port.Remove(0, 3);
                    diffPorts += port;
                    diffPorts += ",";
                }

                if (diffPorts.Length > 0)
                {
                    if (diffPorts.LastIndexOf(',') == (diffPorts.Length - 1))
                    {
                        diffPorts = diffPorts.Substring(0, (diffPorts.Length - 1));
                    }
                }
            }
            catch
            {
            }
        }
    }
}
