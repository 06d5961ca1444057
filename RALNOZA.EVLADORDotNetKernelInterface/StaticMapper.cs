/*
 * Keeps one DebugMessage, GlobalVariable and EVLADORInfo object per scheduler ID in three static
 * dictionaries, so other code can look up the objects for a given scheduler or for the first one
 * registered. SetupStaticEnv has to run before any getter. The first call fixes the default key,
 * passes it to GlobalInformation and hooks up the static events; later calls only register more
 * environments. Getters called without a key use the default, and they return null when nothing is
 * stored under the key.
 */
using System;
using System.Collections.Generic;
using RALNOZA.EVLADORDotNetKernelInterface.Environment;

namespace RALNOZA.EVLADORDotNetKernelInterface
{
    internal class StaticMapper
    {
        /// <summary>
        /// Stays null until the first SetupStaticEnv call, so it also marks whether setup has
        /// happened.
        /// </summary>
        private static String defaultKey = null;
        private static Dictionary<string, DebugMessage> DebugMessageMap = new Dictionary<string, DebugMessage>();
        private static Dictionary<string, GlobalVariable> GlobalVariableMap = new Dictionary<string, GlobalVariable>();
        private static Dictionary<string, EVLADORInfo> EVLADORInfoMap = new Dictionary<string, EVLADORInfo>();

        internal static void SetupStaticEnv(QSPREnvironment qsprEnv)
        {
            // Events are set up only in this branch, which keeps them from being wired again for
            // each later scheduler.
            if (defaultKey == null)
            {
                defaultKey = qsprEnv.SchedulerID;

                //Set default key for GlobalInformation
                RALNOZA.EVLADORInterface.GlobalInformation.SetDefaultKey(defaultKey);

                AddDebugMessageObject(defaultKey, qsprEnv.DebugMessage);
                DebugMessage.SetupEvents(); //setup debug message events

                AddGlobalVariableObject(defaultKey, qsprEnv.GlobalVariable);
                GlobalVariable.SetupGvEvents(); //setup Global variable events

                AddEVLADORInfoObject(defaultKey, qsprEnv.EVLADORInfo);
                EVLADORInfo.SetupEvents();  //setup EVLADORInfo events
            }
            else
            {
                AddDebugMessageObject(qsprEnv.SchedulerID, qsprEnv.DebugMessage);
                AddGlobalVariableObject(qsprEnv.SchedulerID, qsprEnv.GlobalVariable);
                AddEVLADORInfoObject(qsprEnv.SchedulerID, qsprEnv.EVLADORInfo);
            }
        }

        private static void AddDebugMessageObject(string key, DebugMessage debugMsgObj)
        {
            // On a duplicate key the first object stays and the new one is dropped without notice,
            // so registering scheduler "A" twice keeps its first DebugMessage.
            if (!DebugMessageMap.ContainsKey(key))
            {
                DebugMessageMap.Add(key, debugMsgObj);
            }
        }

        internal static DebugMessage GetDebugMessageObject(string key = null)
        {
            DebugMessage ret = null;

            // Before setup the default key is still null, and Dictionary.ContainsKey(null) throws
            // ArgumentNullException instead of returning null.
            if (key == null) // default
                key = defaultKey;

            if (DebugMessageMap.ContainsKey(key))
            {
                ret = DebugMessageMap[key];
            }

            return ret;
        }

        private static void AddGlobalVariableObject(string key, GlobalVariable gvObj)
        {
            if (!GlobalVariableMap.ContainsKey(key))
            {
                GlobalVariableMap.Add(key, gvObj);
            }
        }

        internal static GlobalVariable GetGlobalVariableObject(string key = null)
        {
            GlobalVariable ret = null;

            if (key == null) // default
                key = defaultKey;

            if (GlobalVariableMap.ContainsKey(key))
            {
                ret = GlobalVariableMap[key];
            }

            return ret;
        }

        private static void AddEVLADORInfoObject(string key, EVLADORInfo evladorInfoObj)
        {
            if (!EVLADORInfoMap.ContainsKey(key))
            {
                EVLADORInfoMap.Add(key, evladorInfoObj);
            }
        }

        internal static EVLADORInfo GetEVLADORInfoObject(string key = null)
        {
            EVLADORInfo ret = null;

            if (key == null) // default
                key = defaultKey;

            if (EVLADORInfoMap.ContainsKey(key))
            {
                ret = EVLADORInfoMap[key];
            }

            return ret;
        }
    }
}
