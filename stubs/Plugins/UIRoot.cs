// Stand-in for NGUI's UIRoot (not served by any registry): a plain type until a step uses its members.
public class UIRoot : UnityEngine.MonoBehaviour { }
