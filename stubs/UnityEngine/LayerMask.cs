// Stand-in for UnityEngine.LayerMask (the engine is not available here): the project's layers by
// name; a mask of layers as a number.
namespace UnityEngine
{
	public struct LayerMask
	{
		static readonly string[] names = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI", "", "", "NGUI", "myPlayer" };

		public static int NameToLayer(string layerName) { return System.Array.IndexOf(names, layerName); }

		// The mask's bits
		public int value;

		public static implicit operator int(LayerMask mask) { return mask.value; }
	}
}
