using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Scene talk table (English): rows keyed "1", "2", ... with the scene they belong to (id, sceneID, roleName, message).
	/// </summary>
	public class SceneTalkENXMLBeanParser{

		public SceneTalkENXMLBeanParser(){
		}

		public HashMap parser(){
			HashMap resultMap = new HashMap();
			try{
				SceneTalkXMLBean bean = new SceneTalkXMLBean();
				bean.init("1", "1", "Commander", "Zombies are coming, hold the gate!");
				resultMap.put("1", bean);
				bean = new SceneTalkXMLBean();
				bean.init("2", "1", "Soldier", "Roger!");
				resultMap.put("2", bean);
				bean = new SceneTalkXMLBean();
				bean.init("3", "2", "Commander", "Watch under the bridge.");
				resultMap.put("3", bean);
				bean = new SceneTalkXMLBean();
				bean.init("10", "1", "Commander", "Well done.");
				resultMap.put("10", bean);
			}catch(Exception e){
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			return resultMap;
		}
	}
}
