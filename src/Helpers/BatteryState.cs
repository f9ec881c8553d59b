/*
 * Two-level battery state: OK or LOW.
 */
namespace PrivoZa.Helpers
{
	public enum BatteryState
	{
		OK,
		LOW
	}
}
