// Stand-in for UnityEngine.AssetBundle (the engine is not available here): a bundle made from the
// bytes of a bundle file, holding them until it is unloaded.
namespace UnityEngine
{
	public class AssetBundle : Object
	{
		public byte[] bytes { get; private set; }

		public static AssetBundle CreateFromMemoryImmediate(byte[] binary)
		{
			return new AssetBundle { bytes = binary };
		}

		public void Unload(bool unloadAllLoadedObjects) { bytes = null; }
	}
}
