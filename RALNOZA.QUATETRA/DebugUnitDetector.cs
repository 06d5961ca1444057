using System;
using System.Collections.Generic;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;


namespace RALNOZA.QUATETRA
{
    //The Popup Window to Show the Detection Status
    public class DebugUnitDetector : IUnitDetector
    {
        //Default mode is TIMER mode
        private DetectionEventMode eventMode = DetectionEventMode.DETECT_MODE_TIMER;

        DetectionInstance detectionInstance = DetectionInstance.DETECT_INST_PORT_NO;

        private System.Timers.Timer timer = null;

        //We use Dictionary for two reasons
        //1. Current C# doesn't supports validation for {} assignments, 
        //2. We can expect specific port numbers for specific panel

        Dictionary<int, int[]> expectedPorts = new Dictionary<int, int[]>();
        Dictionary<int, string> expectedPhysicalAddress = new Dictionary<int, string>();
        string expectedHardwareId = "";
        DebugPanel debugPanel = new DebugPanel();

        USBEnumerator usbEnumerator = new USBEnumerator();

        public event ActivePositionsChangedGlobal OnChange;

        /// <summary>
        /// The only 4 ChipSet that the vendor set the port usage key word. Like, SanDisk ReadyBoost Cache, Nvidia Fortmetta <\br>
        /// When a new chip set are added, please update the "USBEnumerator.cs" and the "PortKeyWord" <\br>
        /// </summary>
        public List<string> PortKeyWord
        {
            get
            {
                return usbEnumerator.PortKeyWord;
            }
        }

        /// <summary>
        /// This method allow user to specific the detection instance <\br>
        /// </summary>
        public DetectionInstance SetDetectionInstance
        {
            set
            {
                detectionInstance = value;
            }
        }

        /// <summary>
        /// This method allow user to specific the event mode. <\br>
        /// </summary>
        public DetectionEventMode SetEventMode
        {
            set
            {
                eventMode = value;
            }
        }

        /// <summary>
        /// This method allow user to assign the port(s) number they what to detect <\br>
        /// </summary>
        public Dictionary<int, int[]> ExpectedListOfPorts
        {
            get
            {
                return expectedPorts;
            }
            set
            {
                expectedPorts = value;
            }
        }

        /// <summary>
        /// This method allow user to assign the physical address they what to detect <\br>
        /// </summary>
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

        /// <summary>
        /// This method allow user to assign the hardwareID they what to detect <\br>
        /// </summary>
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
            if (eventMode == DetectionEventMode.DETECT_MODE_TIMER)
            {
                if (timer != null)
                {
                    timer.Stop();
                }
            }
            else
            {
                debugPanel.Hide();
            }
        }

        public void Start()
        {
            int numManualPanels = 0;
            if (detectionInstance == DetectionInstance.DETECT_INST_PHY_ADDR)
            {
                numManualPanels = expectedPhysicalAddress.Count;
            }
            else
            {
                numManualPanels = expectedPorts.Count;
            }

            debugPanel.ClearAll(numManualPanels);
            debugPanel.Show();

            DetectAndNotify();
            debugPanel.SetEventMode = eventMode;

            if (eventMode == DetectionEventMode.DETECT_MODE_TIMER)
            {
                if (timer == null)
                {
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
                debugPanel.OnPanelCheckBoxClicked -= new DebugPanel.PanelCheckBoxClicked(watcher_EventArrived);
                debugPanel.OnPanelCheckBoxClicked += new DebugPanel.PanelCheckBoxClicked(watcher_EventArrived);
            }
        }

        private void timer_EventArrived(object source, ElapsedEventArgs e)
        {
            DetectAndNotify();
        }

        private void watcher_EventArrived()
        {
            DetectAndNotify();
        }

        public void DetectAndNotify()
        {
            if (detectionInstance == DetectionInstance.DETECT_INST_PORT_NO)
            {
                IsReleventPortConnected();
            }
            else
            {
                IsReleventDeviceConnected();
            }
        }

        public void IsReleventPortConnected()
        {
            if (expectedPorts.Count == 0)
            {
                throw new Exception("Unit detector is not initialized correctly!");
            }

            int currentPanelIndex = 0;
            foreach (int panelKey in expectedPorts.Keys)
            {
                if (debugPanel.GetPortStatus(currentPanelIndex) == true)
                {
                    OnChange(currentPanelIndex, true, expectedPorts[panelKey][0]);
                }
                else
                {
                    OnChange(currentPanelIndex, false, 0);
                }
                currentPanelIndex++;
            }
        }

        public void IsReleventDeviceConnected()
        {
            if (expectedPhysicalAddress.Count == 0)
            {
                throw new Exception("Unit detector is not initialized correctly!");
            }

            int currentPanelIndex = 0;
            foreach (int panelKey in expectedPhysicalAddress.Keys)
            {
                if (debugPanel.GetPortStatus(currentPanelIndex) == true)
                {
                    List<int> portNumberCollection = new List<int>();
                    usbEnumerator.GetPortNumberByUSBDevicePhysicalAddress(expectedPhysicalAddress[panelKey], ref portNumberCollection);
                    if (portNumberCollection.Count > 0)
                    {
                        OnChange(currentPanelIndex, true, portNumberCollection[0]);
                    }
                }
                else
                {
                    OnChange(currentPanelIndex, false, 0);
                }

                currentPanelIndex++;
            }
        }
    }
}
