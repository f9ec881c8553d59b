namespace PrivoZa.Entity.MaxData
{
	/// <summary>
	/// Work modes of an output channel (PrivozaOutputChannelProperties.mode). The values are the
	/// codes sent to the receiver, so a member must keep its number; only Monostable uses an
	/// activation time.
	/// </summary>
	public enum DeviceModes
	{
		Bistable = 0,
		Monostable = 1,
		Momentary = 2
	}
}
