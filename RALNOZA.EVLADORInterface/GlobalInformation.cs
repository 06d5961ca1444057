/*
 * Static store of global variables split by key, so that each key or environment gets its own
 * Hashtable of name/value pairs and its own test-running flag. A default key, settable once with
 * SetDefaultKey, is used by the overloads without an id, so callers should set it before using
 * those overloads or TestRunning. Tables and flags are created the first time a key is used. Set
 * and get calls catch their own exceptions and report failure as false or null instead of
 * throwing. An automation-mode flag and a run-time config object are also kept here for the whole
 * process.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace RALNOZA.EVLADORInterface
{
    public class GlobalInformation
    {			
        private GlobalInformation() { }

        #region Global values

        private  static bool automationMode = false;
        private  static RunTimeConfigInfo runTimeConfig = new RunTimeConfigInfo();

        //Global variable used for the default/current key
        private static string defaultKey = null;
        
        // Table to store separate global variables for each key/environment
        private static Dictionary<string, Hashtable> gvById = new Dictionary<string, Hashtable>();

        //Store a boolean for each key/environment to determine whether a test is running under that id
        private static Dictionary<string, bool> testRunningById = new Dictionary<string, bool>();


        /* Gets the global variable hashtable for the specified key.
         * Creates a new one if it has not been created.
         */
        private static Hashtable GetGlobals(string id)
        {
            // A null id gives no table, which is how calls made before SetDefaultKey end up
            // returning false or null.
            if (id == null)
                return null;

            // Creates the table on first use, so reading a key that was never written still leaves
            // an empty table registered under it.
            if (!gvById.ContainsKey(id))
                gvById.Add(id, new Hashtable());

            return gvById[id];
        }

        /* Gets the testRunning boolean for the specified key.
         * Creates a new one if it hasn't been created
         * */
        private static bool GetTestRunningFromId(string id)
        {
            // A null id counts as not running and adds no entry.
            if (id == null)
                return false;

            if (!testRunningById.ContainsKey(id))
                testRunningById.Add(id, false);

            return testRunningById[id];                
        }

        /* This method sets the current key to the given key. Only sets the key if
         * it has not been set before.
         * */
        public static void SetDefaultKey(string key)
        {
            // The first non-null key wins and later calls are ignored, including a null one, which
            // only throws while no key has been set yet.
            if (defaultKey != null)
                return;

            if (key != null)
                defaultKey = key;
            else
                throw new NullReferenceException("Cannot set the default key to null");            
        }

        /* This method sets the value for a global variable under the current key.
         * */
        public static bool SetGlobalVariable(string vName, object vValue)
        {
            // Uses defaultKey, so before SetDefaultKey this gives false because GetGlobals returns
            // null.
            try
            {
                return SetGlobalVariable(vName, vValue, GlobalInformation.defaultKey);
            }
            catch
            {
                return false;
            }
        }

        /* This method sets the value for the specified global variable under the specified key
         * */
        public static bool SetGlobalVariable(string vName, object vValue, string id)
        {
            try
            {
                // A null id ends here with false; a null vName throws on Trim and the catch turns
                // that into false.
                Hashtable globals = GetGlobals(id);
                if (globals == null)
                    return false;

                // Names are trimmed before use, so "Count " and "Count" refer to one entry;
                // Hashtable keys stay case-sensitive, and an existing entry is overwritten.
                if (globals.ContainsKey(vName.Trim()))
                    globals[vName.Trim()] = vValue;
                else
                    globals.Add(vName.Trim(), vValue);

                return true;
            }
            catch
            {
                return false;
            }
        }

        /* This method gets the value for a specified variable under the specified key
         * */
        public static object GetGlobalVariable(string vName, string id)
        {
            try
            {
                Hashtable globals = GetGlobals(id);
                if (globals == null)
                    return null;

                if (globals.ContainsKey(vName.Trim()))
                    return globals[vName.Trim()];
            }
            catch
            { }

            // A missing name, a null id and a stored null all give null, so callers cannot tell
            // them apart.
            return null;
        }

        /* This method returns the specified variable under the current key.
         * */
        public static object GetGlobalVariable(string vName)
        {
            // Uses defaultKey, so it gives null before SetDefaultKey is called.
            try
            {                
                return GetGlobalVariable(vName, GlobalInformation.defaultKey);                
            }
            catch
            { }

            return null;
        }

        /* This method sets the automationModeFlag is true
         */
        public static void SetAutomationModeFlag()
        {
            // A one-way switch: nothing shown here turns automation mode off again.
            automationMode = true;
        }

        public static bool TestRunning
        {
            get
            {
                // False while defaultKey is null; creates a false entry for it if it has none yet.
                return GetTestRunningFromId(defaultKey);
            }
            set
            {
                // Adds or overwrites the entry for defaultKey, and throws if defaultKey is still
                // null.
                testRunningById[defaultKey] = value;
            }
        }

        /// <summary>
        /// Exposes the live dictionary, and the setter replaces it entirely, which also changes
        /// what TestRunning reads.
        /// </summary>
        public static Dictionary<string, bool> TestRunningById
        {
            get { return GlobalInformation.testRunningById; }
            set { GlobalInformation.testRunningById = value; }
        }

        #endregion

        /// <summary>
        /// For the time being, this stores the conditionName, which is also the test plan name
        /// </summary>
        public static RunTimeConfigInfo RunTimeConfig
        {
            get { return GlobalInformation.runTimeConfig; }
            set { GlobalInformation.runTimeConfig = value; }
        }

        /// <summary>
        /// Read-only here; only SetAutomationModeFlag changes it.
        /// </summary>
        public static bool AutomationMode
        {
            get { return automationMode; }
        }
    }
}
