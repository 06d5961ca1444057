/*
 * Holds the current test tree name and an untyped list of docked debug windows; both are null
 * until assigned.
 */
using System.Collections;

namespace RALNOZA.EVLADORInterface
{
    public class DebugWinInfo
    {
        public string currTestTreeName;
        public ArrayList dockedDebugWindows;
    }
}
