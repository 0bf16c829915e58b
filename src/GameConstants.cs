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

	/// <summary>The perspective (3D) kind of camera that MoveScene.setCameraKind takes; another is orthographic (2.5D).</summary>
	public const string CameraPerspective = "CameraPerspective";
	/// <summary>The perspective camera's field of view, in degrees.</summary>
	public const float fieldOfView = 45f;
	/// <summary>A map tile's width and height in the 2.5D scenes, in pixels.</summary>
	public const float tileW = 128f;
	public const float tileH = 64f;
	/// <summary>Share of a camera distance tween done per second (1 / its seconds).</summary>
	public const float tweenCameraMoveSpeed = 2f;
	/// <summary>The layer of the walkable ground.</summary>
	public const int walkableLayer = 10;
	/// <summary>The character's move speed with a gun of weight 1, in units a second.</summary>
	public const float playerMoveSpeed = 5f;
}
