/*
 * Confirmation kinds; NONE is 0 and the rest count up from 1.
 */
namespace PrivoZa.Helpers
{
	enum EMaxConfirmType
	{
		NONE = 0,
		BASIC_PROPERTIES,
		OUTPUT_SETTINGS,
		EVENTS_RECEIVED,
		REMOTES_RECEIVED,
		BASIC_RESET,
		OUTPUTS_RESET,
		EVENTS_RESET,
		REMOTES_RESET,
		RECEIVER_RESET,
		START_UPDATE,
		COMMON_CONFIRMATION
	}
}
