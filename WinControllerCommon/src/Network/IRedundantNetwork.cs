/*
 * Contract that raises an event when the redundant network changes and lets callers add or remove
 * VXP numbers.
 */
using System;

namespace WinController.Common.Network
{
    public interface IRedundantNetwork
    {
        event EventHandler<RedNetworkChangedEventArgs> OnRedNetworkChanged;
        bool AddVXPNumber(int iXPnr);
        bool RemoveVXPNumber(int iXPnr);
    }
}
