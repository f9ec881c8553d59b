/*
 * Contract for searching, connecting, sending bytes and disconnecting; outcomes go to a passed
 * IDeviceOperationResult.
 */
namespace PrivoZa.Entity
{
	interface IDeviceCommunicator
	{
		void Search_for_device(IDeviceOperationResult resultOwner);
		void Connect_with_device(ulong id, IDeviceOperationResult resultOwner);
		void Disconnect_device();
		void Stop_searching_for_device();
		void Send_data_to_device(ulong id, byte[] data, IDeviceOperationResult resultOwner);
		bool Is_connected();
		void ReadDataManually();
	}
}
