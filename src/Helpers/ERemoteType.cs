/*
 * Remote kinds with explicit codes; APP stands apart at 0xFF.
 */
namespace PrivoZa.Helpers
{
	public enum ERemoteType
	{
		NONE = 0x00,
		STANDARD_868 = 0x01,
		MOTION = 0x02,
		HEX = 0x03,
		NOT_USED_1 = 0x04,
		NOT_USED_2 = 0x05,
		MIX = 0x06,
		DEFAULT = 0x07,
		PHONE = 0x08,
		VIRTUAL = 0x09,
		STANDARD_433 = 0x0A,
		CSS = 0x0B,
		APP = 0xFF
	}
}
