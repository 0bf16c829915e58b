/*
 * Encodes nested HashMap and ArrayList values into a compact binary form of typed entries. encode
 * calls encodeObject, which recurses through maps and lists and turns each element into an entry
 * through encodeEntry, tagged with the LinkNameType code that getType picks for the value. A map's
 * bytes are its entries in key-list order with their names, a list's are its entries with empty
 * names, and scalars and strings are just their value bytes.
 */
namespace VelteLix {
	using UnityEngine;
	using JsonFx.Json;
	using System;
	
	using System.Collections;
	public class LinkNameProtocol {
		public LinkNameProtocol () {
			
		}
		
		private static LinkNameProtocol _instance = null;
		/// <summary>
		/// Created on the first read and reused afterwards.
		/// </summary>
		public static LinkNameProtocol instance {
			get {
				if (_instance == null) {
					_instance = new LinkNameProtocol();
				}
				return _instance;
			}
		}
		
		public ArrayList addRecvMSG(byte[] newBytes) {
			try {
			} catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
			return null;
		}
		
		private void reading(ArrayList list) {
		}
		
		public byte[] encode(HashMap map) {
			byte[] b;
			try {
				b = encodeObject(map);
			} catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
				return null;
			}
			return b; 
		}
		
		//编码组合对象
		private byte[] encodeObject(object obj) {
			// Returns null for a null obj and for any value getType maps to 0, such as a long;
			// encodeEntry then writes such a value as an entry of type 0 with no value bytes.
			byte[] b = null;
			byte[] valueBytes = null;
			byte[] temp = null;
			try {
				if(obj == null) {
					return null;
				}
				byte objType = getType(obj);
				if(objType == LinkNameType.THashMap) {
					HashMap map = obj as HashMap;
					ArrayList tempList = new ArrayList();
					int len = 0;
					// Two passes: the first encodes every entry and sums their lengths, the second
					// copies them into one array of exactly that size.
					ArrayList keyPool = map.getKeyList();
					int count = keyPool.Count;
					int i = 0;
					for (; i < count; i++) {
						string key = keyPool[i] as string;
						valueBytes = encodeObject(map.get(key));
						temp = encodeEntry(key,getType(map.get(key)),valueBytes);
						len += temp.Length;
						tempList.Add(temp);
					}
					b = new byte[len];
					count = tempList.Count;
					int curLen = 0;
					
					for (i = 0; i < count; i++) {
						temp = tempList[i] as byte[];
						Array.Copy(temp,0,b,curLen,temp.Length);
						curLen += temp.Length;
					}
					
				}else if(objType == LinkNameType.TArrayList) {
					ArrayList tempList = new ArrayList();
					int len = 0;
					ArrayList arrPool = obj as ArrayList;
					int count = arrPool.Count;
					int i = 0;
					for (; i < count; i++) {
						valueBytes = encodeObject(arrPool[i]);
						temp = encodeEntry(string.Empty,getType(arrPool[i]),valueBytes);
						len += temp.Length;
						tempList.Add(temp);
					}
					b = new byte[len];
					count = tempList.Count;
					int curLen = 0;
					for (i = 0; i < count; i++) {
						temp = tempList[i] as byte[];
						Array.Copy(temp,0,b,curLen,temp.Length);
						curLen += temp.Length;
					}
				}else if(objType == LinkNameType.TString) {
					b = BytesUtil.stringToBytes((string)obj);
				}else if(objType >= LinkNameType.TIntArray) {
					// An array is written as a list of its elements.
					b = encodeObject(new ArrayList((Array)obj));
				}else if(objType != 0) {
					// int, float, double and bool: the value's bytes, high byte first as in the frame
					// length.
					b = objType == LinkNameType.TInt ? BitConverter.GetBytes((int)obj)
						: objType == LinkNameType.TFloat ? BitConverter.GetBytes((float)obj)
						: objType == LinkNameType.TDouble ? BitConverter.GetBytes((double)obj)
						: BitConverter.GetBytes((bool)obj);
					// Example: the int 5 comes from BitConverter as 05 00 00 00 on a little-endian
					// machine and is 00 00 00 05 after the reverse; a bool is one byte, an int or
					// float four, a double eight.
					if(BitConverter.IsLittleEndian) {
						Array.Reverse(b);
					}
				}
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
			return b;
		}
		
		/// <summary>
		/// Lays out one entry as compressed name length, name bytes, the type byte, compressed
		/// value length, value bytes. For a null value the value length is left out entirely rather
		/// than written as zero, while an empty string still gets a length field. Example: key hp
		/// with the int 5 gives compressLen of the name's byte count, the bytes of hp, 103,
		/// compressLen(4), then 00 00 00 05.
		/// </summary>
		private byte[] encodeEntry(string name,byte typeByte,byte[] valueBytes) {
			byte[] nameByte = BytesUtil.stringToBytes(name);
			byte[] nameLenByte = BytesUtil.compressLen(nameByte.Length);
			byte[] valueLenByte = new byte[0];
			if(valueBytes != null) {
				valueLenByte = BytesUtil.compressLen(valueBytes.Length);
			}else {
				valueBytes = new byte[0];
			}
			int curLen = nameLenByte.Length+nameByte.Length+1+valueLenByte.Length+valueBytes.Length;
			byte[] temp = new byte[curLen];
			
			int index = 0;
			Array.Copy(nameLenByte,0,temp,index,nameLenByte.Length);
			index += nameLenByte.Length;
			Array.Copy(nameByte,0,temp,index,nameByte.Length);
			index += nameByte.Length;
			temp[index] = typeByte;
			index ++;
			Array.Copy(valueLenByte,0,temp,index,valueLenByte.Length);
			index += valueLenByte.Length;
			Array.Copy(valueBytes,0,temp,index,valueBytes.Length);
			index += valueBytes.Length;
			return temp;
		}
		
		public byte getType(object obj) {
			// Compares exact runtime types, so subclasses fall through; a null obj gives 0.
			if(obj == null) {
				return 0;
			}
			// Bytes, longs, other collections and any type not listed here also give 0.
			if(typeof(HashMap) == obj.GetType()) {
				return LinkNameType.THashMap;
			}else if(typeof(ArrayList) == obj.GetType()) {
				return LinkNameType.TArrayList;
			}else if(typeof(int) == obj.GetType()) {
				return LinkNameType.TInt;
			}else if(typeof(float) == obj.GetType()) {
				return LinkNameType.TFloat;
			}else if(typeof(double) == obj.GetType()) {
				return LinkNameType.TDouble;
			}else if(typeof(bool) == obj.GetType()) {
				return LinkNameType.TBool;
			}else if(typeof(string) == obj.GetType()) {
				return LinkNameType.TString;
			}else if(typeof(int[]) == obj.GetType()) {
				return LinkNameType.TIntArray;
			}else if(typeof(float[]) == obj.GetType()) {
				return LinkNameType.TFloatArray;
			}else if(typeof(double[]) == obj.GetType()) {
				return LinkNameType.TDoubleArray;
			}else if(typeof(bool[]) == obj.GetType()) {
				return LinkNameType.TBoolArray;
			}else if(typeof(string[]) == obj.GetType()) {
				return LinkNameType.TStringArray;
			}
			return 0;
		}
	}
}
