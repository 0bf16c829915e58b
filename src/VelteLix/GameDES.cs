/*
 * Wraps DES with a string key and IV: the UTF-8 bytes of Key and IV become the cipher key and
 * vector on every call, so both must match between encrypting and decrypting. Encrypt and Decrypt
 * work on strings, using Base64 for the ciphertext, and they log and return an empty string on
 * failure. The file methods let exceptions reach the caller instead.
 */
using UnityEngine;
using System;
using System.Text;
using System.IO;
using System.Security.Cryptography;

namespace VelteLix{
	/// <summary>
	/// DES加密算法处理类
	/// </summary>
	public sealed class GameDES
	{
		/// <summary>
		/// Every method uses this as the IV unless it is replaced through the IV property, and like
		/// the key its UTF-8 form must be 8 bytes for DES.
		/// </summary>
		private string iv = "1234asdf";
		private string key=string.Empty;

		public GameDES() {}

		public string IV {
			get {
				return iv;
			}
			set {
				iv = value;
			}
		}
		/// <summary>
		/// 获取密钥
		/// 密钥key长度必须是8位定长
		/// </summary>
		public string Key {
			get {
				return key;
			}
			set {
				key = value;
			}
		}
		/// <summary>
		/// Encrypt
		/// </summary>
		/// <param name="sourceString"></param>
		/// <returns></returns>
		public string Encrypt(string sourceString) {
			try{
				byte[] btKey = Encoding.UTF8.GetBytes(key);
				byte[] btIV = Encoding.UTF8.GetBytes(iv);
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				using (MemoryStream ms = new MemoryStream()){
					// DES pads to 8-byte blocks (PKCS7 by default). A 5-byte input gives 8 cipher
					// bytes and 12 Base64 characters, and an 8-byte input gives 16 bytes and 24
					// characters.
					byte[] inData = Encoding.UTF8.GetBytes(sourceString);

					try {
						using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(btKey, btIV), CryptoStreamMode.Write)){
							cs.Write(inData, 0, inData.Length);
							cs.FlushFinalBlock();
						}
						return Convert.ToBase64String(ms.ToArray());
					}catch{
						throw;
					}
				}
			}catch(Exception e){ 
				Debug.Log("Encode Message Error:"+e.Message);  
			}
			// Reached only after the outer catch has logged. Real ciphertext is never empty, so an
			// empty string here always means failure.
			return string.Empty;
		}
		/// <summary>
		/// Decrypt
		/// </summary>
		/// <param name="encryptedString"></param>
		/// <returns></returns>
		public string Decrypt(string encryptedString){
			try{
				byte[] btKey = Encoding.UTF8.GetBytes(key);
				byte[] btIV = Encoding.UTF8.GetBytes(iv);
				DESCryptoServiceProvider des = new DESCryptoServiceProvider();
				using (MemoryStream ms = new MemoryStream()){
					byte[] inData = Convert.FromBase64String(encryptedString);
					try{
						using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(btKey, btIV), CryptoStreamMode.Write)){
							cs.Write(inData, 0, inData.Length);
							cs.FlushFinalBlock();
						}
						return Encoding.UTF8.GetString(ms.ToArray());
					}catch{
						throw;
					}
				}
			}catch(Exception e){ 
				Debug.Log("Decode Message:"+encryptedString+" Error:"+e.Message);    
			}
			// Unlike in Encrypt, an empty result here can also be a correctly decrypted empty
			// string.
			return string.Empty;
		}

		/// <summary>
		/// 加密文件
		/// </summary>
		/// <param name="sourceFile">被加密的文件</param>
		/// <param name="destFile">加密后的文件</param>
		public void EncryptFile(string sourceFile, string destFile){
			if (!File.Exists(sourceFile))
			{
				throw new FileNotFoundException("指定的文件路径不存在！", sourceFile);
			}
			byte[] btKey = Encoding.UTF8.GetBytes(key);
			byte[] btIV = Encoding.UTF8.GetBytes(iv);

			DESCryptoServiceProvider des = new DESCryptoServiceProvider();

			// The whole source is read into memory before destFile is opened, which lets the
			// one-argument overload encrypt a file over itself.
			byte[] inData = File.ReadAllBytes(sourceFile);

			using (FileStream fs = new FileStream(destFile, FileMode.Create, FileAccess.Write))
			{
				try
				{
					using (CryptoStream cs = new CryptoStream(fs, des.CreateEncryptor(btKey, btIV), CryptoStreamMode.Write))
					{
						cs.Write(inData, 0, inData.Length);
						cs.FlushFinalBlock();
					}
				}
				catch
				{
					throw;
				}
				finally
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// 加密文件
		/// </summary>
		/// <param name="sourceFile">被加密的文件，加密后自动覆盖原文件</param> 
		public void EncryptFile(string sourceFile){
			EncryptFile(sourceFile, sourceFile);
		}

		/// <summary>
		/// 解密文件
		/// </summary>
		/// <param name="sourceFile">被解密的文件</param>
		/// <param name="destFile">解密后的文件</param>
		public void DecryptFile(string sourceFile, string destFile){
			if (!File.Exists(sourceFile))
			{
				throw new FileNotFoundException("指定的文件路径不存在！", sourceFile);
			}
			byte[] btKey = Encoding.UTF8.GetBytes(key);
			byte[] btIV = Encoding.UTF8.GetBytes(iv);

			DESCryptoServiceProvider des = new DESCryptoServiceProvider();

			byte[] inData = File.ReadAllBytes(sourceFile);

			// FileMode.Create empties destFile before decryption starts, so a wrong key or corrupt
			// input throws with the destination already cleared.
			using (FileStream fs = new FileStream(destFile, FileMode.Create, FileAccess.Write))
			{
				try
				{
					using (CryptoStream cs = new CryptoStream(fs, des.CreateDecryptor(btKey, btIV), CryptoStreamMode.Write))
					{
						cs.Write(inData, 0, inData.Length);
						cs.FlushFinalBlock();
					}
				}
				catch
				{
					throw;
				}
				finally
				{
					fs.Close();
				}
			}
		}

		/// <summary>
		/// 解密文件
		/// </summary>
		/// <param name="sourceFile">被解密的文件,解密后自动覆盖原文件</param> 
		public void DecryptFile(string sourceFile){
			DecryptFile(sourceFile, sourceFile);
		}
	}
}
