/*
 * An item a user can mark as a favourite, with the time it was last opened.
 */
using System;

namespace RALNOZA.EVLADORInterface.Business_Objects.Interfaces
{
    public interface IFavoritesItem
    {
        bool Favorite { get; set; }
        DateTime LastOpened { get; set; }
    }
}
