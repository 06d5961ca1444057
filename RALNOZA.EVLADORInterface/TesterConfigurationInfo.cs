/*
 * Serializable description of a single tester configuration entry: its name, value, description,
 * validation text and display and reporting flags, plus a key/value struct.
 */
using System;

namespace RALNOZA.EVLADORInterface
{
    [Serializable]
    public class TesterConfigurationInfo
    {
        public bool Editable;
        public bool DisplayAtGoNoGo;
        public bool IncludeInTestResults;
        public bool AddToSessionData;
        public bool PartOfUnitID;
        /// <summary>
        /// Has no initializer, unlike the string fields below, so it is null unless assigned.
        /// </summary>
        public string DropdownOptions;
        public bool OverwriteWhenLinked;
        public string Name = "";
        public string Value = "";
        public string Description = "";
        public string ErrorMsg = "";
        public string RegEx = "";

        public TesterConfigurationInfo()
        {
        }

        /// <summary>
        /// Sets only Name and Value; the flags stay false and the other strings stay empty.
        /// </summary>
        public TesterConfigurationInfo(string configName, string configValue)
        {
            Name = configName;
            Value = configValue;
        }
    }

    /// <summary>
    /// A struct, so it is copied on assignment, and a default instance has null Key and Value.
    /// </summary>
    [Serializable]
    public struct TestConfigurationItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
