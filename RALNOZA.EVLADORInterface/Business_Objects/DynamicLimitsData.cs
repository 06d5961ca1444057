/*
 * Carries the file names and raw bytes of an Excel and an XML file together, and is marked
 * serializable.
 */
using System;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    [Serializable]
    public class DynamicLimitsData
    {
        public string ExcelFile { get; set; }
        public string XmlFile { get; set; }
        public byte[] ExcelData { get; set; }
        public byte[] XmlData { get; set; }
    }
}
