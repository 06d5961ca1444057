/*
 * Finds the serial ports of the USB devices in the Windows device registry. The ports present now
 * are the values of HKLM\HARDWARE\DEVICEMAP\SERIALCOMM ("COMn"); each device under
 * HKLM\SYSTEM\CurrentControlSet\Enum\<enumerator>\<device>\<instance> names its port in its
 * FriendlyName ("... (COMn)"), its physical address in LocationInformation and its class in
 * ClassGUID. Only devices whose port is present count; the registry keeps the others too.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace RALNOZA.QUATETRA
{
    public class USBEnumerator
    {
        public delegate void UpdateUSBDetectionLogEvent(string log);
        public UpdateUSBDetectionLogEvent UpdateUSBDetectionLogCallback;

        /// <summary>
        /// The only 4 ChipSet that the vendor set the port usage key word in the device name.
        /// A device whose name holds none of them is not a USB-to-serial port.
        /// </summary>
        private List<string> portKeyWord = new List<string> { "Prolific", "USB Serial Port", "CP210x", "CH340" };

        public List<string> PortKeyWord
        {
            get
            {
                return portKeyWord;
            }
        }

        public class USBPortDetails
        {
            public string Name;
            public string PhysicalAddress;

            public USBPortDetails(string name, string physicalAddress)
            {
                Name = name;
                PhysicalAddress = physicalAddress;
            }

            //A null field of the pattern matches any value
            internal bool Matches(USBPortDetails pattern)
            {
                return (pattern.Name == null || pattern.Name == Name)
                    && (pattern.PhysicalAddress == null || pattern.PhysicalAddress == PhysicalAddress);
            }
        }

        //The USB-to-serial ports by COM number
        public class USB_PORT_INFO_LIST : SortedDictionary<int, USBPortDetails>
        {
            public bool IsSameAs(USB_PORT_INFO_LIST other)
            {
                if (other == null || other.Count != Count)
                {
                    return false;
                }
                foreach (KeyValuePair<int, USBPortDetails> port in this)
                {
                    USBPortDetails details;
                    if (!other.TryGetValue(port.Key, out details) || details.Name != port.Value.Name
                        || details.PhysicalAddress != port.Value.PhysicalAddress)
                    {
                        return false;
                    }
                }
                return true;
            }

            //The lowest COM number whose details match, 0 when none does
            public int FirstCOMNumberByPortDetails(USBPortDetails details)
            {
                foreach (KeyValuePair<int, USBPortDetails> port in this)
                {
                    if (port.Value.Matches(details))
                    {
                        return port.Key;
                    }
                }
                return 0;
            }
        }

        private class Device
        {
            public int Port;
            public USBPortDetails Details;
            public string ClassGuid;
        }

        private static readonly Regex comPattern = new Regex(@"\(COM(\d+)\)");

        //The devices of the Enum tree whose port is present now
        private List<Device> GetPresentDevices()
        {
            List<Device> devices = new List<Device>();
            List<string> presentPorts = new List<string>();
            using (RegistryKey serialComm = Registry.LocalMachine.OpenSubKey(@"HARDWARE\DEVICEMAP\SERIALCOMM"))
            {
                if (serialComm != null)
                {
                    foreach (string valueName in serialComm.GetValueNames())
                    {
                        presentPorts.Add(Convert.ToString(serialComm.GetValue(valueName)).ToUpperInvariant());
                    }
                }
            }

            using (RegistryKey enumKey = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Enum"))
            {
                if (enumKey == null)
                {
                    return devices;
                }
                foreach (RegistryKey instance in SubKeys(enumKey, 3))
                {
                    string name = Convert.ToString(instance.GetValue("FriendlyName"));
                    Match match = comPattern.Match(name);
                    if (match.Success && presentPorts.Contains("COM" + match.Groups[1].Value))
                    {
                        Device device = new Device();
                        device.Port = Convert.ToInt32(match.Groups[1].Value);
                        device.Details = new USBPortDetails(name, Convert.ToString(instance.GetValue("LocationInformation")));
                        device.ClassGuid = Convert.ToString(instance.GetValue("ClassGUID"));
                        devices.Add(device);
                        Log("COM" + device.Port + ": " + name + " at " + device.Details.PhysicalAddress);
                    }
                    instance.Close();
                }
            }
            return devices;
        }

        //The keys the given number of levels below key
        private static IEnumerable<RegistryKey> SubKeys(RegistryKey key, int depth)
        {
            foreach (string name in key.GetSubKeyNames())
            {
                RegistryKey subKey = key.OpenSubKey(name);
                if (subKey == null)
                {
                    continue;
                }
                if (depth == 1)
                {
                    yield return subKey;
                    continue;
                }
                foreach (RegistryKey descendant in SubKeys(subKey, depth - 1))
                {
                    yield return descendant;
                }
                subKey.Close();
            }
        }

        private bool IsUSBToSerial(Device device)
        {
            return portKeyWord.Exists(delegate(string keyWord)
            {
                return device.Details.Name.IndexOf(keyWord, StringComparison.OrdinalIgnoreCase) >= 0;
            });
        }

        private void Log(string text)
        {
            if (UpdateUSBDetectionLogCallback != null)
            {
                UpdateUSBDetectionLogCallback(text);
            }
        }

        public void GetPortNumberList(ref List<int> portNumberCollection)
        {
            USB_PORT_INFO_LIST ports = new USB_PORT_INFO_LIST();
            GetPortNumberListWithInformation(ref ports);
            portNumberCollection = new List<int>(ports.Keys);
        }

        public void GetPortNumberListWithInformation(ref USB_PORT_INFO_LIST portCollection)
        {
            portCollection = new USB_PORT_INFO_LIST();
            foreach (Device device in GetPresentDevices())
            {
                if (IsUSBToSerial(device))
                {
                    portCollection[device.Port] = device.Details;
                }
            }
        }

        //The physical addresses of the devices whose name holds the given text, e.g. "(COM5)"
        public void GetUSBDevicePhysicalAddressByName(string name, ref List<string> physicalAddressCollection)
        {
            physicalAddressCollection = new List<string>();
            foreach (Device device in GetPresentDevices())
            {
                if (device.Details.Name.Contains(name))
                {
                    physicalAddressCollection.Add(device.Details.PhysicalAddress);
                }
            }
        }

        public void GetPortNumberByUSBDevicePhysicalAddress(string physicalAddress, ref List<int> portNumberCollection)
        {
            portNumberCollection = new List<int>();
            foreach (Device device in GetPresentDevices())
            {
                if (device.Details.PhysicalAddress == physicalAddress)
                {
                    portNumberCollection.Add(device.Port);
                }
            }
        }

        //The physical address of each device of the given classes, and beside it the device's port
        public void GetUSBDevicePhysicalAddressByGuid(List<string> guidCollection, ref List<string> physicalAddressCollection, ref List<List<int>> portNumberCollection)
        {
            physicalAddressCollection = new List<string>();
            portNumberCollection = new List<List<int>>();
            foreach (Device device in GetPresentDevices())
            {
                if (!guidCollection.Exists(delegate(string guid)
                {
                    return string.Equals(guid, device.ClassGuid, StringComparison.OrdinalIgnoreCase);
                }))
                {
                    continue;
                }
                physicalAddressCollection.Add(device.Details.PhysicalAddress);
                portNumberCollection.Add(new List<int> { device.Port });
            }
        }
    }
}
