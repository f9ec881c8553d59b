namespace PrivoZa.Helpers
{
	/// <summary>
	/// Status codes that UniRenlabexManager.ParseTR leaves in TransportLayerParserResult.Status.
	/// ERROR_OLD_PROTOCOL is the code for a protocol byte that is neither 0x01 nor 0xFF.
	/// </summary>
	static class TransportLayerParserResultStatus
	{
		public const int OK = 0;
		public const int ERROR_OLD_PROTOCOL = 3;
	}
}
