// Stand-in for 2D Toolkit's tk2dCamera and tk2dBaseSprite (not served by any registry): nothing is
// drawn; the camera holds the resolution it is given.
using UnityEngine;

public class tk2dCamera : MonoBehaviour
{
	public int nativeResolutionWidth = 960;
	public int nativeResolutionHeight = 640;
	public bool forceResolutionInEditor;
	public Vector2 forceResolution = new Vector2(960, 640);
}

public class tk2dBaseSprite : MonoBehaviour
{
}
