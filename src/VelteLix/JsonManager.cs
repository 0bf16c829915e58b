/*
 * Frames and unframes messages for the socket layer: each frame is a 4-byte payload length, a flag
 * byte set to 1 when the payload is compressed, then the payload. encode serializes an object to
 * JSON, XORs it with GameConstants.xorKey, compresses it at GameConstants.NEED_ZIP_SIZE bytes or
 * more and prefixes the header. addRecvMSG appends received bytes to a buffer kept between calls
 * and returns the frames completed so far, undone in the reverse order and deserialized to the
 * bean type looked up by their cmd field.
 */
namespace VelteLix {
	using UnityEngine;
	using JsonFx.Json;
	using System;
	
	using System.Collections;
	public class JsonManager{
		
		public JsonManager() {
			
		}

		private byte[] _socketByte;//数据的总数组
		private int _dataLen;//每条数据的长度
		private int _isZip;
		
		/// <summary>
		/// Returns null for null or empty input, otherwise a list that stays empty until a whole
		/// frame has arrived; _socketByte and _dataLen carry a partial frame over to the next call.
		/// </summary>
		public ArrayList addRecvMSG(byte[] newBytes) {
			byte[] tempBytes = null;
			ArrayList list = null;
			int curLen = 0;
			try {
				if (newBytes == null || newBytes.Length == 0) {
					return null;
				}
				if (_socketByte == null) {
					_dataLen = 0;//长度从0开始读取
					curLen = 0;
					tempBytes = new byte[newBytes.Length];
				} else {
					curLen = _socketByte.Length;
					tempBytes = new byte[_socketByte.Length + newBytes.Length];
					Array.Copy(_socketByte, 0, tempBytes, 0, _socketByte.Length);
				}
				list = new ArrayList();
				Array.Copy(newBytes, 0, tempBytes, curLen, newBytes.Length);
				_socketByte = tempBytes;
				this.reading(list);
				
			} catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
			return list;
		}
		
		private void reading(ArrayList list) {
			int curLen = _socketByte.Length;
			if(curLen < 5) {//数据格式不正确
				return;
			}
			// _dataLen stays set while a frame is incomplete, so the header of a frame is parsed
			// once however many reads it spans.
			if(_dataLen == 0){//先读包的大小如果是 0 则开始读取
				_dataLen = BytesUtil.bytesToInt(_socketByte,false);
				this._isZip = _socketByte[4];
			}
			
			// An oversized length clears the whole buffer, including any bytes after that frame,
			// so the next received chunk is read as a fresh header.
			if(_dataLen > GameConstants.dataMaxCount) {
				UnityEngine.Debug.Log("len:"+_dataLen/1024+"kb,超过最大值不处理!");
				_socketByte = null;
				_dataLen = 0;
				this._isZip = 0;
				return ;
			}
			
			// Example: 12 bytes buffered under a header length of 20 wait for 25; after an 18-byte
			// read the 30 bytes give the frame at bytes 5 to 24, and the last 5 bytes are read as
			// the next header.
			if(curLen >= _dataLen+5) {
				byte[] sockByte = new byte[_dataLen];
				Array.Copy(_socketByte,5,sockByte,0,sockByte.Length);//表示取出来了一个完整数据结构
				try {
					if(_isZip == 1) {
						sockByte = Zip.decompress(sockByte);
					}
					OrderBeanInterface order = decode(sockByte);
					if(order != null) {//解析出来一个
						list.Add(order);
					}
				} catch(Exception e) {
					UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
					// A frame that fails to decode is dropped; the frames after it are still read.
				}
				if(curLen > _dataLen+5) {//长度 大于完整长度，那么后面的看看再次做处理
					byte[] remainingBytes = new byte[curLen-_dataLen-5];
					Array.Copy(_socketByte,_dataLen+5,remainingBytes,0,remainingBytes.Length);
					_socketByte = remainingBytes;
					_dataLen = 0;
					this._isZip = 0;
					reading(list);//递归继续读
				}else {//长度等于完整长度，表示结束了，直接给null
					_socketByte = null;
				}
				_dataLen = 0;
				this._isZip = 0;
			}
		}
		
		private OrderBeanInterface decode(byte[] data) {
			data = PassWord.xor(data,GameConstants.xorKey);
			string json = BytesUtil.bytesToString(data);
			string orderName = getOrderName(json);
			OrderXMLBean xmlBean = GameData.clientRecvMap.get(orderName) as OrderXMLBean;
			if(xmlBean == null) {
				UnityEngine.Debug.Log(orderName+" no orderxmlbean\n"+json);
				return null;
			}
			Type t = ClassUtil.getClassType(xmlBean.bean);
			if(t == null ) {
				UnityEngine.Debug.Log(orderName+" bean:"+xmlBean.bean+" no find type");
				return null;
			}
			return JsonReader.Deserialize(json,t) as OrderBeanInterface;
		}
		
		/// <summary>
		/// Takes the text between "cmd":" and the next quote, so {"cmd":"login","msgid":"3"} gives
		/// login.
		/// </summary>
		private string getOrderName(string json) {
			string findStr = "\"cmd\":\"";
			int startIndex = json.IndexOf(findStr);
			json = json.Substring(startIndex+findStr.Length);
			startIndex = json.IndexOf("\"");
			return json.Substring(0,startIndex);
		}
		
		public byte[] encode(object table) {
			byte[] b = null;
			byte[] temp = null;
			try {
				string json = JsonWriter.Serialize(table);
				temp = BytesUtil.stringToBytes(json);
				temp = PassWord.xor(temp,GameConstants.xorKey);
				byte isZip = 0;
				if(temp.Length >= GameConstants.NEED_ZIP_SIZE) {
					temp = Zip.compress(temp);
					isZip = 1;
				}
				b = new byte[temp.Length+5];//b前4位是长度 第5位 描述 是否压缩
				Array.Copy(temp,0,b,5,temp.Length);
				byte[] len = BytesUtil.intToBytes(b.Length-5,false);
				b[0] = len[0];
				b[1] = len[1];
				b[2] = len[2];
				b[3] = len[3];
				b[4] = isZip;
			}catch(Exception e) {
				UnityEngine.Debug.Log(e.Message+"\n"+ e.StackTrace);
			}
			return b;
		}
		
		public string printOrder(Hashtable orderMap) {
			if(orderMap == null) {
				return string.Empty;
			}
			return JsonWriter.Serialize(orderMap);
		}
	}
}
