using System.IO;

namespace VelteLix
{
	/// <summary>
	/// File reading.
	/// </summary>
	public class FileUtils
	{
		/// <summary>The file's bytes; null when there is no such file.</summary>
		public static byte[] readBytes(string path)
		{
			if (!File.Exists(path))
			{
				return null;
			}
			return File.ReadAllBytes(path);
		}
	}
}
