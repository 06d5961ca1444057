using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RALNOZA.QUATETRA
{
    public interface IUnitDetector
    {
        /// <summary>
        /// The only 4 ChipSet that the vendor set the port usage key word. Like, SanDisk ReadyBoost Cache, Nvidia Fortmetta <\br>
        /// When a new chip set are added, please update the "USBEnumerator.cs" and the "PortKeyWord" <\br>
        /// </summary>
        List<string> PortKeyWord
        {
            get;
        }

        /// <summary>
        /// Event used to notify if any USB device tampering <\br> 
        /// Can be either by USB device connecting the HOST or <\br>
        /// By change of the USB Cord\Cable <\br>
        /// </summary>
        event ActivePositionsChangedGlobal OnChange;


        /// <summary>
        /// This method allow user to specific the detection instance <\br>
        /// </summary>
        DetectionInstance SetDetectionInstance
        {
            set;
        }

        /// <summary>
        /// This method allow user to specific the event mode. <\br>
        /// </summary>
        DetectionEventMode SetEventMode
        {
            set;
        }

        /// <summary>
        /// This method allow user to assign the port(s) number they what to detect <\br>
        /// </summary>
        Dictionary<int, int[]> ExpectedListOfPorts
        {
            get;
            set;
        }

        /// <summary>
        /// This method allow user to assign the physical address they what to detect <\br>
        /// </summary>
        Dictionary<int, string>  ExpectedListOfPhysicalAddress
        {
            get;
            set;
        }

        /// <summary>
        /// This method allow user to assign the hardwareID they what to detect <\br>
        /// </summary>
        String ExpectedHardwareId
        {
            get;
            set;
        }

        // Just to prevent confuse with windows create/destructor
        // Stop and Start will close and open the event handler respectively

        /// <summary>
        /// This method allow user STOP the detect mechamnism
        /// </summary>
        void Stop();

        /// <summary>
        /// This method allow user START the detect mechamnism
        /// </summary>
        void Start();
    }
}
