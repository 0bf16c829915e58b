/// <summary>
/// The game's fixed settings.
/// </summary>
public class GameConstants
{
	public static ScriptLanguage language = ScriptLanguage.Chinese;
	public const int DefaultGunID = 1;

	/// <summary>Key of the socket frames' XOR.</summary>
	public const string xorKey = "VelteLix";
	/// <summary>Frame bodies of this many bytes or more are zipped.</summary>
	public const int NEED_ZIP_SIZE = 1024;
	/// <summary>Longest frame body accepted, in bytes.</summary>
	public const int dataMaxCount = 1024 * 1024;
	/// <summary>Milliseconds without a send before the keep-alive order goes out.</summary>
	public const long MAX_NOT_SPEAK_PASS_TIME = 5000;
	/// <summary>Seconds to wait for an answer before an order is asked again.</summary>
	public const float requestServerMaxDelay = 10;
	/// <summary>Layer of the NGUI interface.</summary>
	public const int uiLayer = 8;
	/// <summary>Whether a purchase with gold or diamonds asks the player to confirm first.</summary>
	public const bool rechargeTwoAlert = false;
}
