using UnityEngine;

/// <summary>
/// GameUIAnchor: keeps a UI object at a place on the screen: relativeOffset is its offset in pixels
/// right of and below its panel's top-left corner, as the UI camera draws it. refresh() puts it there,
/// and it is put there again each frame.
/// </summary>
public class GameUIAnchor : MonoBehaviour
{
	public Vector2 relativeOffset = Vector2.zero;
	/// <summary>The camera that draws the interface; without one the anchor does not place the object.</summary>
	public Camera uiCamera;

	void Update()
	{
		refresh();
	}

	public void refresh()
	{
		if (uiCamera == null)
		{
			return;
		}
		transform.localPosition = new Vector3(relativeOffset.x, -relativeOffset.y, transform.localPosition.z);
	}
}
