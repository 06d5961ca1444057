/*
 * Stand-in for WMI's System.Management, which cannot be had here: Mono's throws
 * NotImplementedException already in new WqlEventQuery(...). It holds only the members 004 calls.
 * The watcher does not run its query; it polls the machine's serial ports
 * (SerialPort.GetPortNames) and raises EventArrived whenever the set of ports changes, which is the
 * device change the project's queries ask for.
 */
using System.IO.Ports;
using System.Threading;

namespace System.Management
{
    public class WqlEventQuery
    {
        public WqlEventQuery(string queryOrEventClassName)
        {
        }
    }

    public class EventArrivedEventArgs : EventArgs
    {
    }

    public delegate void EventArrivedEventHandler(object sender, EventArrivedEventArgs e);

    public class ManagementEventWatcher : ComponentModel.Component
    {
        const int PollInterval = 500;
        Timer timer;
        string ports;

        public ManagementEventWatcher(WqlEventQuery query)
        {
        }

        public event EventArrivedEventHandler EventArrived;

        public void Start()
        {
            Stop();
            ports = CurrentPorts();
            timer = new Timer(Poll, null, PollInterval, PollInterval);
        }

        public void Stop()
        {
            if (timer != null)
            {
                timer.Dispose();
                timer = null;
            }
        }

        protected override void Dispose(bool disposing)
        {
            Stop();
            base.Dispose(disposing);
        }

        static string CurrentPorts()
        {
            string[] names = SerialPort.GetPortNames();
            Array.Sort(names);
            return string.Join(",", names);
        }

        void Poll(object state)
        {
            string now = CurrentPorts();
            if (now == ports)
                return;
            ports = now;
            EventArrivedEventHandler handler = EventArrived;
            if (handler != null)
                handler(this, new EventArrivedEventArgs());
        }
    }
}
