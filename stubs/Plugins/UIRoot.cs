// Stand-in for NGUI's UIRoot (not served by any registry): the root object of the NGUI interface,
// under which the UI camera and panels sit.
using UnityEngine;

public class UIRoot : MonoBehaviour { }
