using UnityEngine;

/// <summary>
/// The mask over the interface while a scene loads.
/// </summary>
public class UISceneLoadingMask : MonoBehaviour
{
	public GameObject mask;
	/// <summary>Shows the mask, then calls onShown when given.</summary>
	public void Show(System.Action onShown)
	{
		if (mask != null)
		{
			mask.SetActive(true);
		}
		if (onShown != null)
		{
			onShown();
		}
	}
}
