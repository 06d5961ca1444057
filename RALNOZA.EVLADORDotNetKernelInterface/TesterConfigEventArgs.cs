using RALNOZA.EVLADORInterface;
using System;
using System.Collections.Generic;

namespace RALNOZA.EVLADORDotNetKernelInterface
{
    /// <summary>
    ///     TesterConfigEventArgs holds the tester configuration items that were changed in EVLADOR. <br/>
    ///     These are the event parameters used in the TesterConfigChangedDelegate.
    /// </summary>
    public class TesterConfigEventArgs : EventArgs
    {
        private List<TesterConfigurationInfo> changedItems;

        /// <summary>
        ///     This list contains all the ID's of the changed properties as <see cref="TesterConfigurationInfo"/>
        /// </summary>
        public List<TesterConfigurationInfo> ChangedItems
        {
            get { return changedItems; }
            set { changedItems = value; }
        }
    }
}
