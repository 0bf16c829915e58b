/*
 * XORs each byte in place with a value derived from the key and the byte's position, so running
 * xor again with the same key restores the input.
 */
using UnityEngine;
using System;

namespace VelteLix{
	/// <summary>
	/// 简易密码器
	/// 注：密钥数量必须大于2个字符串，过少容易问题较多，关乎安全问题程序员应该相对加大key组合，过度解密原理非常简易，无法有充分安全保障。
	/// </summary>
	public class PassWord {
		public PassWord() {
		}

		/// <summary>
		/// 简易异或加密，遇简易加密推荐使用
		/// </summary>
		/// <param name="instream">Instream.</param>
		/// <param name="key">Key.</param>
		public static byte[] xor(byte[] instream,string key) {
			int keyCount = 0;
			try {
				if (instream == null) {return null;}
				keyCount = key.Length;
				char[] keyarr = key.ToCharArray();
				int len = instream.Length;
				int index;
				int keyValue;
				for (int i = 0; i < len; i++) {
					// With 3 bytes and key "ab", i=0 gives index (3+0)%2=1, so 'b' (98) times 1,
					// mod 255, gives 98.
					index = (len + i) % keyCount;
					keyValue = keyarr[index] * (i + 1) % 255;
					instream[i] = (byte)(instream[i] ^ keyValue);
				}
			}catch(Exception e){
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			return instream;
		}
	}
}
