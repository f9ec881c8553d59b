/*
 * Callbacks that report search progress, discovered or timed-out devices, connection outcome with
 * a failure message, received bytes, send status and disconnection.
 */
using PrivoZa.Entity.MaxData;

namespace PrivoZa.Entity
{
	interface IDeviceOperationResult
	{
		void On_search_device_success();
		void On_search_device_started();
		void On_new_device_discovered(MaxData.RenlabexDevice device);
		void On_device_timeout(MaxData.RenlabexDevice device);
		void On_unable_to_search();
		void On_search_device_fail();
		void On_connection_success();
		void On_connection_failed(string mess);
		void On_data_received(byte[] data);
		void Report_result(string message);
		void On_data_send(bool status);
        void On_device_disconnected();
    }
}
