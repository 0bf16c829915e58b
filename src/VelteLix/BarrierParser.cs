/*
 * Builds a BarrierBean from level XML. parserBarrier first stores the shop goods key list in
 * _goodsKeyList. parserWave then walks the document and hands each wave's children to parserGroup,
 * which records every group and gets its goods ID from findGoodsID. findGoodsID reads that stored
 * key list, so it only works after parserBarrier has set it. Parse errors are logged, not thrown.
 */
using System;
using System.Collections;
using System.Xml;
using UnityEngine;

namespace VelteLix{
	/// <summary>
	/// 关卡解析器
	/// </summary>
	public class BarrierParser {

		ArrayList _goodsKeyList;

		public BarrierParser() {
			
		}

		//解析关卡脚本数据
		public BarrierBean parserBarrier(String xml) {
			// The bean is created before parsing, so a failure partway through returns the waves
			// and groups read so far. The result stays null only if fetching the key list throws.
			BarrierBean barrierBean = null;
			try {
				//获取商品Key列表
				_goodsKeyList = GameData.shopGoodsListXMLMap.getKeyList();
				//解析数据
				barrierBean = new BarrierBean();
                parserWave(barrierBean, barrierBean.waveList, xml);
			} catch(Exception e){
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
            return barrierBean;
		}

        //解析波
		void parserWave(BarrierBean barrierBean, ArrayList waveList, String xml) {
            BarrierWaveBean barrierWaveBean;
            ArrayList groupList;
            float delay;
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            XmlNodeList node = doc.DocumentElement.ChildNodes;
            // Waves sit two levels down: the children of each root child are scanned. Both levels
            // are cast to XmlElement, so a comment or text node there throws and ends the parse.
            foreach (XmlElement itemRole in node) {
                foreach (XmlElement ogreType in itemRole) {
                    barrierWaveBean = new BarrierWaveBean();
                    groupList = barrierWaveBean.groupList;
                    if ("wave" == ogreType.Name.ToLower()) {
                        // The wave joins the list before its attributes are read, so a missing
                        // delay attribute throws with the wave already listed at its default
                        // delay.
                        waveList.Add(barrierWaveBean);
                        delay = StringUtil.chgFloat(StringUtil.chgSpace(ogreType.Attributes["delay"].Value));
                        //取属性
                        barrierWaveBean.delay = delay;
                        //设置波
                        parserGroup(barrierBean, groupList, ogreType.ChildNodes);
                    }
                }
            }
        }

        //解析波组
        void parserGroup(BarrierBean barrierBean, ArrayList groupList, XmlNodeList ogreXML) {
            BarrierGroupBean groupBean;
            String libName;
            int count;
            float outDelay;
            foreach (XmlElement ogre in ogreXML) {
                groupBean = new BarrierGroupBean();
                groupList.Add(groupBean);
                libName = StringUtil.chgSpace(ogre.Attributes["name"].Value);
                count = StringUtil.chgInt(StringUtil.chgSpace(ogre.Attributes["count"].Value));
                outDelay = StringUtil.chgFloat(StringUtil.chgSpace(ogre.Attributes["outDelay"].Value));
                //暂时现保存属性进包，出击出现名字，然后再找ID
                groupBean.name = libName;
                groupBean.count = count;
                groupBean.outDelay = outDelay;
                //通过库名，在商品表中反找商品ID
                groupBean.goodsID = findGoodsID(libName);
                barrierBean.roleLibraryMap.put(libName, "Y");
                Debug.Log(libName + " " + count + " " + outDelay);
            }
        }

        String findGoodsID(String libName) {
            ShopGoodsListBean shopGoodsBean;
            int i, len;
            len = _goodsKeyList.Count;
            // Scans the key list in order, skipping entries that are null or whose goodsKind is
            // not "ShiBing". The first matching libName wins.
            for (i = 0; i < len; i++) {
                shopGoodsBean = (ShopGoodsListBean)GameData.shopGoodsListXMLMap.get(_goodsKeyList[i]);
                if (shopGoodsBean == null) { continue; }
                if (shopGoodsBean.goodsKind != "ShiBing") { continue; }
                if (shopGoodsBean.libName == libName) {
                    return shopGoodsBean.goodsID;
                }
            }
            // With no match, the group gets an empty goodsID rather than null.
            return String.Empty;
        }
	}
}
