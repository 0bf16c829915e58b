/*
 * Each parser call builds a new map and puts three kill reward rows in it, keyed by the monster id
 * each row also holds.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// 杀死不同僵尸奖励表: 每种僵尸的金币与经验奖励, keyed by monster id.
	/// </summary>
	public class KillZombieXMLBeanParser{

		public KillZombieXMLBeanParser(){
		}

		public HashMap parser(){
			HashMap resultMap = new HashMap();
			try{
				KillZombieXMLBean bean = new KillZombieXMLBean();
				bean.init("50001", "5", "10");
				resultMap.put("50001", bean);
				bean = new KillZombieXMLBean();
				bean.init("50002", "8", "15");
				resultMap.put("50002", bean);
				bean = new KillZombieXMLBean();
				bean.init("50003", "20", "40");
				resultMap.put("50003", bean);
			}catch(Exception e){
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			return resultMap;
		}
	}
}
