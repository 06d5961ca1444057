/*
 * Generic base for a master record that owns a list of versions and picks the newest or newest
 * approved one from it. The constructor creates an empty Versions list, so both lookups give null
 * rather than throwing until versions are added or Versions is set to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace RALNOZA.EVLADORInterface.Business_Objects
{
    public abstract class MasterBase<T> : Interfaces.IFavoritesItem where T: VersionBase
    {
        public MasterBase()
        {
            Versions = new List<T>();
        }

        //Based on Primary Key, do not change means they are not nullable fields
        public long Id { get; set; }
        public string Name { get; set; }
        public long DisplayId { get; set; }
       
        public List<T> Versions{ get; set; }

        /// <summary>
        /// Sorts by VersionNumber on every read and takes the last one, so versions numbered 1, 3,
        /// 2 give 3; OrderBy is stable, so on a tie the one later in the list wins.
        /// </summary>
        public T LatestVersion
        {
            get
            {
                return Versions.OrderBy(v => v.VersionNumber).LastOrDefault();
            }
        }

        /// <summary>
        /// Filters to Approved before sorting, so with version 3 Pending and version 2 Approved
        /// this returns version 2, and null when none is approved.
        /// </summary>
        public T LatestApprovedVersion
        {
            get
            {
                return Versions.Where(v=>v.ApprovalState==ApprovalStates.Approved).OrderBy(v => v.VersionNumber).LastOrDefault();
            }
        }

        public bool Favorite
        {
            get;set;
        }

        public DateTime LastOpened
        {
            get;set;
        }

    }
}
