// Stand-in for Ultimate Mobile (Stan's Assets): UM_ConnectionState, the game service sign-in state.
public enum UM_ConnectionState
{
	UNDEFINED,
	CONNECTING,
	CONNECTED,
	DISCONNECTED
}
