/*
 * Carries the number of the group whose download has finished to DownloadFinished handlers.
 */
using System;

namespace MultiUpgradeMain
{
    public class DownloadFinishedEventArgs : EventArgs
    {
        public int GroupID;

        public DownloadFinishedEventArgs(int groupID)
        {
            GroupID = groupID;
        }
    }
}
