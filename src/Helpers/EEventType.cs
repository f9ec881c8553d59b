/*
 * Event kinds with explicit codes from 0x00 to 0x0E.
 */
namespace PrivoZa.Helpers
{
	public enum EEventType
	{
			/// <summary>
			/// NONE is zero, which is also the value of an unset field of this enum type.
			/// </summary>
			NONE = 0x00,
			REMOTE_USED = 0x01,
			REMOTE_ADDED = 0x02,
			REMOTE_DELETED = 0x03,
			ALL_REMOTES_DELETED = 0x04,
			EVENT_DELETED = 0x05,
			ALL_EVENTS_DELETED = 0x06,
			RECEIVERS_POWER_UP = 0x07,
			INPUT_STATE_CHANGE = 0x08,
			LOCAL_INTERFACE_USED = 0x09,
			FACTORY_SETTINGS_RESTORED = 0x0A,
			UNBINDED_REMOTE_USED = 0x0B,
			FACTORY_BASIC_SETTINGS_RESTORED = 0x0C,
			FACTORY_OUTPUT_CHANNELS_SETTINGS_RESTORED = 0x0D,
			FACTORY_INPUT_CHANNELS_SETTINGS_RESTORED = 0x0E
	}
}
