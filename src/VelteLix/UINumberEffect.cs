using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// On the damage-number prefab: its animator and the row of digit sprites.
	/// </summary>
	public class UINumberEffect : MonoBehaviour
	{
		public Animator animator;
		public UISprite[] sprites;
	}
}
