// Stand-in for the Windows GATT client types (Windows.Devices.Bluetooth.GenericAttributeProfile)
// with the members the program calls. The characteristics belong to a BluetoothLEDevice, which
// carries the bytes to and from its SimulatedReceiver.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Storage.Streams;

namespace Windows.Devices.Bluetooth.GenericAttributeProfile
{
    public enum GattCommunicationStatus
    {
        Success = 0,
        Unreachable = 1,
        ProtocolError = 2
    }

    public enum GattClientCharacteristicConfigurationDescriptorValue
    {
        Notify = 1
    }

    public sealed class GattDeviceServicesResult
    {
        internal GattDeviceServicesResult(GattCommunicationStatus status, IReadOnlyList<GattDeviceService> services)
        {
            Status = status;
            Services = services;
        }

        public GattCommunicationStatus Status { get; }
        public IReadOnlyList<GattDeviceService> Services { get; }
    }

    public sealed class GattDeviceService : IDisposable
    {
        private readonly IReadOnlyList<GattCharacteristic> characteristics;

        internal GattDeviceService(Guid uuid, IReadOnlyList<GattCharacteristic> characteristics)
        {
            Uuid = uuid;
            this.characteristics = characteristics;
        }

        public Guid Uuid { get; }

        public Task<GattCharacteristicsResult> GetCharacteristicsAsync()
        {
            return Task.FromResult(new GattCharacteristicsResult(characteristics));
        }

        /// <summary>
        /// Does nothing in this stub, unlike Windows, where disposing the service releases it.
        /// </summary>
        public void Dispose()
        {
        }
    }

    /// <summary>
    /// Has no Status here, unlike Windows, whose result also reports the communication status.
    /// </summary>
    public sealed class GattCharacteristicsResult
    {
        internal GattCharacteristicsResult(IReadOnlyList<GattCharacteristic> characteristics)
        {
            Characteristics = characteristics;
        }

        public IReadOnlyList<GattCharacteristic> Characteristics { get; }
    }

    public sealed class GattCharacteristic
    {
        private readonly BluetoothLEDevice device;
        private volatile bool notifying = false;
        private byte[] lastValue = new byte[0];

        internal GattCharacteristic(BluetoothLEDevice device, Guid uuid)
        {
            this.device = device;
            Uuid = uuid;
        }

        public Guid Uuid { get; }

        /// <summary>
        /// Raised per notification, once Notify is written to the configuration descriptor.
        /// </summary>
        public event Action<GattCharacteristic, GattValueChangedEventArgs> ValueChanged = delegate { };

        public Task<GattCommunicationStatus> WriteClientCharacteristicConfigurationDescriptorAsync(GattClientCharacteristicConfigurationDescriptorValue value)
        {
            // Only sets a local flag and always gives Success, unlike Windows, which writes the
            // descriptor to the device and can fail.
            notifying = value == GattClientCharacteristicConfigurationDescriptorValue.Notify;
            return Task.FromResult(GattCommunicationStatus.Success);
        }

        /// <summary>
        /// Throws once the device is disposed; gives Unreachable while the link is down.
        /// </summary>
        public Task<GattCommunicationStatus> WriteValueAsync(IBuffer value)
        {
            byte[] data = ByteBuffer.BytesOf(value);
            return device.QueueWrite(this, data);
        }

        /// <summary>
        /// Gives the value of the last notification (empty before the first).
        /// </summary>
        public Task<GattReadResult> ReadValueAsync()
        {
            // Never reaches the device, and the result carries no Status, unlike a Windows read of
            // the characteristic.
            return Task.FromResult(new GattReadResult(new ByteBuffer(lastValue)));
        }

        internal void Notify(byte[] data)
        {
            lastValue = data;
            if (notifying)
                ValueChanged(this, new GattValueChangedEventArgs(new ByteBuffer(data)));
        }
    }

    public sealed class GattValueChangedEventArgs
    {
        internal GattValueChangedEventArgs(IBuffer value)
        {
            CharacteristicValue = value;
        }

        public IBuffer CharacteristicValue { get; }
    }

    public sealed class GattReadResult
    {
        internal GattReadResult(IBuffer value)
        {
            Value = value;
        }

        public IBuffer Value { get; }
    }
}
