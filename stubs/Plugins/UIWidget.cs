// Stand-in for NGUI's UIWidget (not served by any registry), the base of its labels, sprites and
// textures: nothing is drawn; its members come with the steps that use them.
public class UIWidget : UnityEngine.MonoBehaviour { }
