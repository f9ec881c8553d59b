/*
 * Serializable holder for remembered devices keyed by a ulong; the parameterless constructor
 * starts it empty, and the other keeps the caller's dictionary itself rather than a copy.
 */
using PrivoZa.Entity;
using System;
using System.Collections.Generic;

namespace PrivoZa.Helpers
{
    [Serializable]
    public class RememberedDeviceList
    {
        public Dictionary<ulong, RememberedDevice> deviceList;
        public RememberedDeviceList(Dictionary<ulong, RememberedDevice> list)
        {
            deviceList = list;
        }
        public RememberedDeviceList()
        {
            deviceList = new Dictionary<ulong, RememberedDevice>();
        }
    }
}
