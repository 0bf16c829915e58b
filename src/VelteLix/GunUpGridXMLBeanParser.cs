/*
 * Each parser call builds a new map and puts three weapon slot rows in it, each keyed by the
 * weapon id it also holds first.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// 武器升级槽位表: 每把武器的升级槽位数与开放等级, keyed by weapon id.
	/// </summary>
	public class GunUpGridXMLBeanParser{

		public GunUpGridXMLBeanParser(){
		}

		public HashMap parser(){
			HashMap resultMap = new HashMap();
			try{
				GunUpGridXMLBean bean = new GunUpGridXMLBean();
				bean.init("WQ1002", "2", "1");
				resultMap.put("WQ1002", bean);
				bean = new GunUpGridXMLBean();
				bean.init("WQ1003", "3", "5");
				resultMap.put("WQ1003", bean);
				bean = new GunUpGridXMLBean();
				bean.init("WQ1004", "4", "10");
				resultMap.put("WQ1004", bean);
			}catch(Exception e){
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			return resultMap;
		}
	}
}
