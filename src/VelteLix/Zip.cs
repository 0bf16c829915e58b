/*
 * decompress undoes compress, and both work entirely in memory on whole byte arrays.
 */
using System.IO;
using ICSharpCode.SharpZipLib.Zip.Compression.Streams;

namespace VelteLix
{
	/// <summary>
	/// Deflate (zlib) compression of frame bodies, through SharpZipLib.
	/// </summary>
	public class Zip
	{
		public static byte[] compress(byte[] data)
		{
			MemoryStream ms = new MemoryStream();
			using (DeflaterOutputStream zip = new DeflaterOutputStream(ms))
			{
				zip.Write(data, 0, data.Length);
			}
			// Read only after the using block ends, because disposing the deflater is what
			// finishes the compressed stream.
			return ms.ToArray();
		}

		public static byte[] decompress(byte[] data)
		{
			MemoryStream ms = new MemoryStream();
			using (InflaterInputStream unzip = new InflaterInputStream(new MemoryStream(data)))
			{
				unzip.CopyTo(ms);
			}
			return ms.ToArray();
		}
	}
}
