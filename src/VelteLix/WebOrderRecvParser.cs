/*
 * Maps web order XML to a HashMap of OrderXMLBean keyed only by name, reading process, name and
 * info from each child element of the root. The id is neither read nor used as a key.
 */
using UnityEngine;
using System.Xml;

namespace VelteLix{
	/// <summary>
	/// Web order recv parser.
	/// 用来识别网页发出的指令
	/// </summary>
	public class WebOrderRecvParser {
		public WebOrderRecvParser(){
		}

		/// <summary>
		/// Parser the specified xml.
		/// </summary>
		/// <param name="xml">Xml.</param>
		public HashMap parser(string xml){
			HashMap map = null;
			try{
				map = new HashMap();
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xml);
				XmlNodeList node = doc.DocumentElement.ChildNodes;
				foreach (XmlElement order in node){
					string process=StringUtil.chgSpace(order.Attributes["process"].Value);
					string name=StringUtil.chgSpace(order.Attributes["name"].Value);
					string info=StringUtil.chgSpace(order.Attributes["info"].Value);

					OrderXMLBean orderXMLBean = new OrderXMLBean();
					orderXMLBean.name = name;
					orderXMLBean.process = process;
					orderXMLBean.info = info;

					map.put(name, orderXMLBean);
				}
			}catch(System.Exception e){
				Debug.Log (e.Message + "\n" + e.StackTrace);
				// Any parse error or missing attribute discards the partial map and returns null.
				return null;
			}
			return map;
		}
	}
}
