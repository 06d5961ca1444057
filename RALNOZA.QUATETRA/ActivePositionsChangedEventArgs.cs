using System;
using System.Timers;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO.Ports;
using System.Management;

namespace RALNOZA.QUATETRA
{
    //The detection mode, we may support more mode in future
    public enum DetectionEventMode
    {
        //By using Windows Hook
        DETECT_MODE_EVENT = 0,

        //By using Windows Timer
        DETECT_MODE_TIMER = 1
    }

    internal class Description : Attribute
    {
        public string Text;

        public Description(string text)
        {
            this.Text = text;
        }
    }

    //The detection instance, we may support more instance in future
    public enum DetectionInstance
    {
        //By Physical Address
        [@Description("DETECT_INST_PHY_ADDR")]
        DETECT_INST_PHY_ADDR = 0,

        // By Port Number
        [@Description("DETECT_INST_PORT_NO")]
        DETECT_INST_PORT_NO = 1
    }

    //Event Call back
    //panel = the physical port
    //connected = if the camera connect with anything
    //port = the station number became by the camera
    public delegate void ActivePositionsChangedGlobal(int panel, bool connected, int portno);

    //Call back with the full list of USB ports whenever it changes
    public delegate void GetUsbPortListChangeEvent(USBEnumerator.USB_PORT_INFO_LIST portCollection);
}
