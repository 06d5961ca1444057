/*
 * Stand-in for the USB device notification library FormMain uses, which no package registry serves;
 * it holds only the members FormMain calls. A WM_DEVICECHANGE message handed to
 * ProcessWindowsMessage, and on this machine a poll of SerialPort.GetPortNames() that
 * RegisterForDeviceChange(true) starts, make it raise USBDeviceAttached or USBDeviceRemoved with
 * each serial port that came or went.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace USBClassLibrary
{
    public class USBDeviceEventArgs : EventArgs
    {
        public readonly string Port;

        public USBDeviceEventArgs(string port)
        {
            Port = port;
        }
    }

    public class USBClass
    {
        const int WM_DEVICECHANGE = 0x0219;
        const int PollInterval = 500;

        readonly object portsLock = new object();
        string[] ports = SerialPort.GetPortNames();
        System.Threading.Timer poll;

        public event EventHandler<USBDeviceEventArgs> USBDeviceAttached;
        public event EventHandler<USBDeviceEventArgs> USBDeviceRemoved;

        public void RegisterForDeviceChange(bool register)
        {
            lock (portsLock)
            {
                if (poll != null)
                {
                    poll.Dispose();
                    poll = null;
                }
                if (register)
                {
                    ports = SerialPort.GetPortNames();
                    poll = new System.Threading.Timer(state => CheckPorts(), null, PollInterval, PollInterval);
                }
            }
        }

        public void ProcessWindowsMessage(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE)
                CheckPorts();
        }

        void CheckPorts()
        {
            List<string> removed, attached;
            lock (portsLock)
            {
                string[] now = SerialPort.GetPortNames();
                removed = ports.Except(now).ToList();
                attached = now.Except(ports).ToList();
                ports = now;
            }
            foreach (string port in removed)
                Raise(USBDeviceRemoved, port);
            foreach (string port in attached)
                Raise(USBDeviceAttached, port);
        }

        void Raise(EventHandler<USBDeviceEventArgs> handler, string port)
        {
            if (handler != null)
                handler(this, new USBDeviceEventArgs(port));
        }
    }
}
