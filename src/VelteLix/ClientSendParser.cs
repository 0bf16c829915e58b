/*
 * Builds a HashMap of OrderXMLBean from order XML but reads only id, name and info, so process and
 * bean keep their defaults.
 */
using UnityEngine;
using System.Xml;

namespace VelteLix{
	/// <summary>
	/// Client send XML脚本关系
	/// </summary>
	public class ClientSendParser {

		public ClientSendParser(){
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
				// With XmlResolver set to null, LoadXml does not resolve external DTDs or
				// entities.
				doc.XmlResolver = null;
				doc.LoadXml(xml);
				XmlNodeList node = doc.DocumentElement.ChildNodes;
				foreach (XmlElement order in node) 
				{
                    int id = StringUtil.chgInt(order.Attributes["id"].Value);
					string name=StringUtil.chgSpace(order.Attributes["name"].Value);
					string info=StringUtil.chgSpace(order.Attributes["info"].Value);
					OrderXMLBean orderXMLBean = new OrderXMLBean();
                    orderXMLBean.id = id;
					orderXMLBean.name = name;
					orderXMLBean.info = info;
					// Entries are stored under both name and id, and any failure returns null
					// instead of a partial map.
					map.put(name, orderXMLBean);
                    map.put(id, orderXMLBean);
				}
			}catch(System.Exception e){
				Debug.Log (e.Message + "\n" + e.StackTrace);
				return null;
			}
			return map;
		}
	}
}
