// Stand-in for NGUI's UIPanel (not served by any registry): nothing is drawn; its alpha fades every
// widget under it, as NGUI's does.
using UnityEngine;

public class UIPanel : MonoBehaviour
{
	public float alpha = 1f;
}
