using System;
using System.Text;

namespace VelteLix
{
	/// <summary>
	/// Byte conversions of the socket frames: 4-byte ints, UTF-8 text and the compressed lengths of
	/// the map encoder.
	/// </summary>
	public class BytesUtil
	{
		/// <summary>
		/// The int as 4 bytes, high byte first unless littleEndian.
		/// </summary>
		public static byte[] intToBytes(int value, bool littleEndian)
		{
			byte[] b = new byte[4];
			for (int i = 0; i < 4; i++)
			{
				b[littleEndian ? i : 3 - i] = (byte)(value >> (8 * i));
			}
			return b;
		}

		/// <summary>
		/// The int held in the first 4 bytes, read as intToBytes writes it.
		/// </summary>
		public static int bytesToInt(byte[] b, bool littleEndian)
		{
			int value = 0;
			for (int i = 0; i < 4; i++)
			{
				value |= b[littleEndian ? i : 3 - i] << (8 * i);
			}
			return value;
		}

		public static byte[] stringToBytes(string str)
		{
			return Encoding.UTF8.GetBytes(str);
		}

		public static string bytesToString(byte[] b)
		{
			return Encoding.UTF8.GetString(b);
		}

		/// <summary>
		/// A length in as few bytes as it needs: 7 bits a byte, low bits first, the high bit set on
		/// every byte but the last (a length under 128 is one byte).
		/// </summary>
		public static byte[] compressLen(int len)
		{
			byte[] b = new byte[5];
			int count = 0;
			uint v = (uint)len;
			do
			{
				byte part = (byte)(v & 0x7F);
				v >>= 7;
				if (v != 0)
				{
					part |= 0x80;
				}
				b[count++] = part;
			} while (v != 0);
			byte[] result = new byte[count];
			Array.Copy(b, result, count);
			return result;
		}
	}
}
