namespace PrivoZa.Helpers
{
	/// <summary>
	/// Values are channel action codes of PrivozaButtonActionBindings.channelAction, whose full
	/// set is -1 unchanged, 0 none, 1 on only, 2 off only and 3 trigger. LIGHT_CONTROL is the
	/// trigger action that default bindings use; OPEN_CLOSE_LIGHT is taken as "on only".
	/// </summary>
	public enum EKeyActions
	{
		OPEN_CLOSE_LIGHT = 1,
		LIGHT_CONTROL = 3
	}
}
