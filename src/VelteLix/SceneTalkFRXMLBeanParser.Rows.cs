using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Scene talk table (French): rows keyed "1", "2", ... with the scene they belong to (id, sceneID, roleName, message).
	/// </summary>
	public partial class SceneTalkFRXMLBeanParser{

		public HashMap parser(){
			HashMap resultMap = new HashMap();
			try{
				SceneTalkXMLBean bean = new SceneTalkXMLBean();
				bean.init("1", "1", "Commandant", "Les zombies arrivent, tenez la porte !");
				resultMap.put("1", bean);
				bean = new SceneTalkXMLBean();
				bean.init("2", "1", "Soldat", "Reçu !");
				resultMap.put("2", bean);
				bean = new SceneTalkXMLBean();
				bean.init("3", "2", "Commandant", "Attention sous le pont.");
				resultMap.put("3", bean);
				bean = new SceneTalkXMLBean();
				bean.init("10", "1", "Commandant", "Bien joué.");
				resultMap.put("10", bean);
			}catch(Exception e){
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			return resultMap;
		}
	}
}
