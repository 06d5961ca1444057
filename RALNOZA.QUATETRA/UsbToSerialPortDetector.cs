/*
 * Detects when expected USB-to-serial units appear on or leave COM ports and raises OnChange per
 * panel key. Start runs one detection pass, then repeats it either on a 2000 ms auto-resetting
 * timer or on each WMI Win32_DeviceChangeEvent; Stop halts that source and closes the optional
 * log. Under detectionLock, each pass either matches panels to COM numbers or physical addresses
 * and then reports panels whose address vanished, or, when USBPortChangeEventCallback is set,
 * sends the whole port list whenever it differs from the last one sent. Port-number mode stores
 * each panel's physical address in expectedPhysicalAddress, and the unplug check relies on it.
 */
using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Management;

namespace RALNOZA.QUATETRA
{
    /// <summary>
    /// DetectionInstance Supported <\br>
    /// 1. DETECTION_BASED_PHYSICAL_ADDRESS <\br>
    /// In this mode, the detector have to use two detection instance<\br>
    /// Find the port number if the key physical address matched <\br> 
    /// Follow by check if any USB port other then the port has the key physical address\br>
    /// 2. DETECTION_BASED_PORT_NUMBER \br>
    /// In this mode, the detector have to use two detection instance<\br>
    /// Find if the port number exist\br>
    /// Follow by check if any other USB port has the key key\br>
    /// </summary>

    public class UsbToSerialPortDetector : IUnitDetector, IDisposable
    {
        //Default mode is TIMER mode
        private DetectionEventMode eventMode = DetectionEventMode.DETECT_MODE_TIMER;

        /// <summary>
        /// Left unassigned, so it starts at DETECT_INST_PHY_ADDR, the enum's zero value, until
        /// SetDetectionInstance is used.
        /// </summary>
        DetectionInstance detectionInstance;

        private System.Timers.Timer timer = null;

        /// <summary>
        /// Created on the first Start in event mode and reused afterwards; Dispose releases it.
        /// </summary>
        private ManagementEventWatcher watcher = null;

        // One detection pass at a time: timer ticks, device events and direct calls share the dictionaries
        private readonly object detectionLock = new object();

        //We use Dictionary for two reasons
        //1. Current C# doesn't supports validation for {} assignments, 
        //2. We can expect specific port numbers for specific panel
        Dictionary<int, int[]> expectedPorts = new Dictionary<int, int[]>();
        /// <summary>
        /// Keyed by panel like expectedPorts; besides caller input, IsReleventPortConnected adds or
        /// replaces entries with the address it finds for a connected port.
        /// </summary>
        Dictionary<int, string> expectedPhysicalAddress = new Dictionary<int, string>();
        string expectedHardwareId = "";
        WqlEventQuery query = new WqlEventQuery("SELECT * FROM Win32_DeviceChangeEvent");

        USBEnumerator usbEnumerator = new USBEnumerator();

        /// <summary>
        /// The last list handed to USBPortChangeEventCallback; DiffUsbPort compares against it so
        /// the callback fires only on a change.
        /// </summary>
        RALNOZA.QUATETRA.USBEnumerator.USB_PORT_INFO_LIST PortCollection = new USBEnumerator.USB_PORT_INFO_LIST();

        public event ActivePositionsChangedGlobal OnChange;

        //Add for log purpose
        public bool CompileLog = false;
        /// <summary>
        /// Opened only by the ExpectedListOfPorts setter while CompileLog is true, and closed in
        /// Stop.
        /// </summary>
        FileStream Log = null;
        StreamWriter writer = null;

        #region
        /// <summary>
        /// Assigning this switches every detection pass from per-panel OnChange events to
        /// whole-list reporting through SendAllUSBPort.
        /// </summary>
        public GetUsbPortListChangeEvent USBPortChangeEventCallback;
        #endregion

        public List<string> PortKeyWord
        {
            get
            {
                return usbEnumerator.PortKeyWord;
            }
        }

        public DetectionInstance SetDetectionInstance
        {
            set
            {
                detectionInstance = value;
            }
        }

        public DetectionEventMode SetEventMode
        {
            set
            {
                eventMode = value;
            }
        }

        public Dictionary<int, int[]> ExpectedListOfPorts
        {
            get
            {
                return expectedPorts;
            }
            set
            {
                expectedPorts = value;

                //Create Log for testing purpose
                if (CompileLog == true)
                {
                    if (!Directory.Exists(@"C:\Log\"))
                    {
                        Directory.CreateDirectory(@"C:\Log\");
                    }
                    // The file is named after the panel keys, so keys 1 and 2 give Panel1_2.txt;
                    // FileMode.Create truncates an existing file of that name.
                    string logPath = @"C:\Log\" + "Panel" + string.Join("_", expectedPorts.Keys) + ".txt";
                    // Closing the writer also closes the earlier stream before a new one is opened
                    // for the new key set.
                    if (Log != null)
                    {
                        writer.Close();
                    }
                    Log = new FileStream(logPath, FileMode.Create);
                    writer = new StreamWriter(Log);
                }
            }
        }

        public Dictionary<int, string> ExpectedListOfPhysicalAddress
        {
            get
            {
                return expectedPhysicalAddress;
            }
            set
            {
                expectedPhysicalAddress = value;
            }
        }

        public string ExpectedHardwareId
        {
            get
            {
                return expectedHardwareId;
            }
            set
            {
                expectedHardwareId = value;
            }
        }

        public void Stop()
        {
            try
            {
                // Stops only the source that matches the current eventMode, then closes the log;
                // exceptions are swallowed.
                if (eventMode == DetectionEventMode.DETECT_MODE_TIMER)
                {
                    if (timer != null)
                    {
                        timer.Stop();
                    }
                }
                else if (watcher != null)
                {
                    watcher.Stop();
                }


                if (Log != null)
                {
                    writer.Close();
                    writer = null;

                    Log.Close();
                    Log = null;
                }

            }
            catch
            {
            }
        }

        public void Start()
        {
            // The first pass runs synchronously on the caller's thread, so subscribers get the
            // current state before any tick or device event. With no callback set and the
            // dictionary for the chosen instance empty, it throws here, before the timer or
            // watcher starts.
            DetectAndNotify();

            if (eventMode == DetectionEventMode.DETECT_MODE_TIMER)
            {
                if (timer == null)
                {
                    // Elapsed runs on a thread-pool thread, so its passes can overlap with device
                    // events or direct calls; detectionLock serializes them.
                    timer = new System.Timers.Timer(2000);
                    // Hook up the Elapsed event for the timer.
                    timer.Elapsed += new ElapsedEventHandler(timer_EventArrived);
                    timer.AutoReset = true;
                    timer.Enabled = true;
                }
                timer.Start();
            }
            else
            {
                if (watcher == null)
                {
                    watcher = new ManagementEventWatcher(query);
                    watcher.EventArrived += new EventArrivedEventHandler(watcher_EventArrived);
                }
                watcher.Start();
            }
        }

        public void SetTimerInterval(double interval)
        {
            // Ignored until Start has created the timer, and for values under 1000 ms; 500, for
            // example, leaves the interval at 2000.
            if (timer != null && interval >= 1000)
            {
                timer.Interval = interval;
            }
        }

        private void timer_EventArrived(object source, ElapsedEventArgs e)
        {
            DetectAndNotify();
        }

        private void watcher_EventArrived(object sender, EventArrivedEventArgs e)
        {
            DetectAndNotify();
        }

        public void DetectAndNotify()
        {
            lock (detectionLock)
            {
                // Only one mode runs per pass: the per-panel checks run only while no whole-list
                // callback is set.
                if (USBPortChangeEventCallback == null)
                {
                    if (detectionInstance == DetectionInstance.DETECT_INST_PORT_NO)
                    {
                        IsReleventPortConnected();
                    }
                    else
                    {
                        IsReleventDeviceConnected();
                    }

                    // Runs after the connect check, so an address learned in this same port-number
                    // pass is already in place when removal is checked.
                    IsReleventDeviceDisconnected();
                }
                else
                {
                    SendAllUSBPort();
                }
            }
        }

        public void IsReleventPortConnected()
        {
            //Check if we initlaize the dictionary of ports
            if (expectedPorts.Count == 0)
            {
                // An empty port map is treated as misuse, and the exception propagates out of
                // DetectAndNotify.
                throw new Exception("Unit detector is not initialized correctly!");
            }

            List<int> currentDetectPorts = new List<int>();
            usbEnumerator.GetPortNumberList(ref currentDetectPorts);

            foreach (int panelKey in expectedPorts.Keys)
            {
                //Need to consider High speed Camera Case
                foreach (int comport in expectedPorts[panelKey])
                {
                    // Each expected COM number of a panel is tried, so a panel with several
                    // numbers can raise OnChange once for each number that is present.
                    if (currentDetectPorts.Exists(delegate(int predicate)
                    {
                        return predicate.Equals(comport);
                    }) == true)
                    {
                        // The enumerator is searched by a name fragment such as (COM5) for comport
                        // 5.
                        string comPortString = "(COM" + Convert.ToString(comport) + ")";
                        List<string> physicalAddressCollection = new List<string>();
                        usbEnumerator.GetUSBDevicePhysicalAddressByName(comPortString, ref physicalAddressCollection);
                        // Zero or several matching addresses are ambiguous, and nothing is
                        // recorded or raised for that number in either case.
                        if (physicalAddressCollection != null && physicalAddressCollection.Count == 1)
                        {
                            String physicalAddress = physicalAddressCollection[0];
                            if (expectedPhysicalAddress.ContainsKey(panelKey))
                            {
                                // A changed address replaces the stored one, so the unplug check
                                // follows whatever device is now on this port.
                                if (expectedPhysicalAddress[panelKey] != physicalAddressCollection[0])
                                {
                                    expectedPhysicalAddress.Remove(panelKey);
                                    expectedPhysicalAddress.Add(panelKey, physicalAddress);
                                }
                            }
                            else
                            {
                                expectedPhysicalAddress.Add(panelKey, physicalAddress);
                            }
                            SaveToLog("Unit Connected");
                            OnChange(panelKey, true, comport);
                        }
                    }
                }
            }
        }

        public void IsReleventDeviceConnected()
        {
            if (expectedPhysicalAddress.Count == 0)
            {
                throw new Exception("Unit detector is not initialized correctly!");
            }

            USBEnumerator.USB_PORT_INFO_LIST portInfoCollection = new USBEnumerator.USB_PORT_INFO_LIST();
            usbEnumerator.GetPortNumberListWithInformation(ref portInfoCollection);

            foreach (int panelKey in expectedPhysicalAddress.Keys)
            {
                // The key is a null hardware id plus the panel's address; the first matching COM
                // number comes back, and only a positive result counts as found.
                int result = portInfoCollection.FirstCOMNumberByPortDetails(new USBEnumerator.USBPortDetails(null, expectedPhysicalAddress[panelKey]));
                if (result > 0)
                {
                    SaveToLog("Unit Connected");
                    OnChange(panelKey, true, result);
                }
            }

        }

        //Add for the purpose of un-plug detection
        public void IsReleventDeviceDisconnected()
        {
            // Unlike in the connect checks, an empty address map is not an error here; in
            // port-number mode it stays empty until the caller fills it or a panel has been seen
            // connected.
            if (expectedPhysicalAddress.Count == 0)
            {
                return;
            }

            List<string> physicalAddressCollection = new List<string>();
            List<string> guidCollection = new List<string>();
            List<int> portnumberCollection = new List<int>();
            // Addresses are gathered only for devices under these two GUIDs; a panel whose address
            // is missing from that list is reported disconnected with port 0 on every pass until
            // it returns.
            guidCollection.Add("{4D36E978-E325-11CE-BFC1-08002BE10318}");
            guidCollection.Add("{3f966bd9-fa04-4ec5-991c-d326973b5128}");

            List<List<int>> portNumberCollection = null;

            usbEnumerator.GetUSBDevicePhysicalAddressByGuid(guidCollection, ref physicalAddressCollection, ref portNumberCollection);

            foreach (int panelIndex in expectedPhysicalAddress.Keys)
            {
                if (physicalAddressCollection.Exists(delegate(string predicate)
                {
                    return predicate.Equals(expectedPhysicalAddress[panelIndex]);
                }) == false)
                {
                    SaveToLog("Unit Disconnected");
                    OnChange(panelIndex, false, 0);
                }
            }
        }

        private void SaveToLog(string log)
        {
            try
            {
                // Writes only when logging is enabled and the writer exists; write errors are
                // ignored.
                if (CompileLog == true)
                {
                    if (writer != null)
                    {
                        writer.WriteLine(log);
                    }
                }
            }
            catch
            {
            }
        }

        public void CompileDetectionLog(USBEnumerator.UpdateUSBDetectionLogEvent callback)
        {
            // The callback goes straight to the enumerator; nothing in this class calls it.
            usbEnumerator.UpdateUSBDetectionLogCallback = callback;
        }

        internal bool DiffUsbPort(USBEnumerator.USB_PORT_INFO_LIST portCollection)
        {
            return !portCollection.IsSameAs(PortCollection);
        }

        public void SendAllUSBPort()
        {
            USBEnumerator.USB_PORT_INFO_LIST portInfoCollection = new USBEnumerator.USB_PORT_INFO_LIST();
            GetSpecficUSBPorts(ref portInfoCollection);
            if (DiffUsbPort(portInfoCollection))
            {
                // The stored copy is replaced before the callback runs, so the next pass compares
                // against the list just sent.
                PortCollection = portInfoCollection;
                USBPortChangeEventCallback(portInfoCollection);
            }
        }

        public void GetSpecficUSBPorts(ref USBEnumerator.USB_PORT_INFO_LIST portCollection)
        {
            usbEnumerator.GetPortNumberListWithInformation(ref portCollection);
        }

        public void GetPortNumberByUSBDevicePhysicalAddress(string physicalAddress, ref List<int> portNumberCollection)
        {
            usbEnumerator.GetPortNumberByUSBDevicePhysicalAddress(physicalAddress, ref portNumberCollection);
        }

        public void Dispose()
        {

            // Stop halts the active source and closes the log before the timer and watcher,
            // whichever exist, are released.
            Stop();
            if (timer != null)
            {
                timer.Dispose();
            }
            if (watcher != null)
            {
                watcher.Dispose();
            }
        }
    }
}
