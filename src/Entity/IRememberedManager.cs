/*
 * Keeps remembered devices keyed by a ulong address, each with a pin and a name; add, remove and
 * update report success as bool.
 */
using PrivoZa.Helpers;

namespace PrivoZa.Entity
{
    interface IRememberedManager
    {
        bool CheckForDeviceExist(ulong mac);
        int GetDevicePin(ulong mac);
        bool AddDeviceToList(ulong mac, int pin, string name);
        bool RemoveDeviceFromList(ulong mac);
        bool UpdateDeviceOnList(ulong mac, int pin, string name);
        RememberedDeviceList GetDeviceList();
    }
}
