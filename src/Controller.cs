namespace PrivoZa
{
	/// <summary>
	/// Names of the binding actions a remote button sets on an output channel
	/// (PrivozaButtonActionBindings.channelAction). The values are the stored codes, so they must
	/// stay 0 to 3; "no change" has no member and is a bare -1.
	/// </summary>
	public static class Controller
	{
		public static class DataField
		{
			public enum eBC
			{
				NO_LAUNCH = 0,
				ALWAYS_ON = 1,
				ALWAYS_OFF = 2,
				LAUNCH = 3
			}
		}
	}
}
