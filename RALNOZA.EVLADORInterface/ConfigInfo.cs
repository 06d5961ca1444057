/*
 * Serializable per-plugin configuration holding a plugin name and two ArrayLists, one of config
 * names and one of config values. Nothing here keeps the two lists the same length or in matching
 * order, so that is up to the code that fills them.
 */
using System;
using System.Xml.Serialization;
using System.Collections;


namespace RALNOZA.EVLADORInterface
{
    /// <summary>
    /// Structure for each plugin to store it's config...to be used in Feature.Config
    /// </summary>
    [Serializable]
    public class ConfigInfo
    {
        string name = "base"; //temporary
        /// <summary>
        /// Both lists start empty rather than null, but the setters accept any value, null
        /// included.
        /// </summary>
        ArrayList Values = new ArrayList();
        ArrayList Names = new ArrayList();
       
        public ConfigInfo() {
            name = "test";
        }

        public string PlugInName
        {
            set
            {
                name = value;
            }
            get
            {
                return name;
                
                

            }
        }
        /// <summary>
        /// These attributes tell XmlSerializer which item types the untyped ArrayList may hold:
        /// strings and nested ArrayLists; items of other types cannot be written.
        /// </summary>
        [XmlElement(Type = typeof(string))]
        [XmlElement(Type = typeof(ArrayList))]
        public ArrayList PlugInConfigValues
        {
            set
            {
                Values = value;

            }
            get
            {
                return Values;
            }
        }


        /// <summary>
        /// Only string items are declared here, so names must be strings to be written as XML.
        /// </summary>
        [XmlElement(Type = typeof(string))]
        public ArrayList PlugInConfigNames
        {
            set
            {
                Names = value;

            }
            get
            {
                
                return Names;
            }
        }
    }
}
