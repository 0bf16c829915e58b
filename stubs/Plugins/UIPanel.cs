// Stand-in for NGUI's UIPanel (not served by any registry): a plain type until a step uses its members.
public class UIPanel : UnityEngine.MonoBehaviour { }
