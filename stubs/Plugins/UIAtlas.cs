// Stand-in for NGUI's UIAtlas (not served by any registry): no texture; it lists the names of the
// sprites it holds.
using System.Collections.Generic;
using UnityEngine;

public class UIAtlas : MonoBehaviour
{
	public List<string> spriteList = new List<string>();
}
