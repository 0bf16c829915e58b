/*
 * Reads head-label XML and stores one HeadLabelXMLBean per element child of the root in
 * GameData.headLabelXMLMap, keyed by resName. Nothing is returned, and on an error the labels
 * stored before the failing element stay in the map.
 */
using UnityEngine;
using System.Xml;

namespace VelteLix{
	/// <summary>
	/// 头顶条解析器
	/// (补充：头顶条格式与名字的长度对位，并获取头顶条的高度偏移)
	/// </summary>
	public class HeadLabelParser {
		public HeadLabelParser() {
			
		}

		//解析头顶条脚本数据
		public void parserXML(string xml) {
			try{
				HeadLabelXMLBean bean;
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(xml);
				// SelectNodes("*") keeps only element children, so comments between labels are
				// skipped.
				XmlNodeList node = doc.DocumentElement.SelectNodes("*");
				foreach (XmlElement item in node){
					bean = new HeadLabelXMLBean();
					bean.resName = StringUtil.chgSpace(item.Attributes["resName"].Value);// 面板资源名字
					bean.pixelsWidth = StringUtil.chgFloat(StringUtil.chgSpace(item.Attributes["pixelsWidth"].Value)); // 面板像素宽度
					bean.width = StringUtil.chgFloat(StringUtil.chgSpace(item.Attributes["width"].Value)); // 面板宽度（不同多边形时此点可能需要变化）
					//存入列表
					GameData.headLabelXMLMap.put(bean.resName, bean);
				}
			}catch(System.Exception e){
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
		}
	}
}
