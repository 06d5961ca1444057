/*
 * Common fields for every version: ids, the number used to order versions, the approval state,
 * audit fields, attributes and a flag for whether the required DLLs are available.
 */
using System;
using System.Collections.Generic;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public abstract class VersionBase
    {
        public long Id { get; set; }
        public long MasterId { get; set; }
        public int VersionNumber { get; set; }
        public string Description { get; set; }
        public string XmlData { get; set; }

        
        public ApprovalStates ApprovalState { get; set; }
        public string CreatedBy { get; set; }
        public string ModifiedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime ModifiedDate { get; set; }

        /// <summary>
        /// This base never creates the list; TestCaseVersion does in its constructor, but other
        /// subclasses leave it null.
        /// </summary>
        public List<AttributeValue> Attributes { get; set; }

        public bool RequiredDllsAvailable { get; set; }
    }
}
