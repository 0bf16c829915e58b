using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Scene talk table (Arabic): rows keyed "1", "2", ... with the scene they belong to (id, sceneID, roleName, message).
	/// </summary>
	public partial class SceneTalkARXMLBeanParser{

		public HashMap parser(){
			HashMap resultMap = new HashMap();
			try{
				SceneTalkXMLBean bean = new SceneTalkXMLBean();
				bean.init("1", "1", "القائد", "الزومبي قادمون، احموا البوابة!");
				resultMap.put("1", bean);
				bean = new SceneTalkXMLBean();
				bean.init("2", "1", "جندي", "علم!");
				resultMap.put("2", bean);
				bean = new SceneTalkXMLBean();
				bean.init("3", "2", "القائد", "انتبهوا تحت الجسر.");
				resultMap.put("3", bean);
				bean = new SceneTalkXMLBean();
				bean.init("10", "1", "القائد", "أحسنتم.");
				resultMap.put("10", bean);
			}catch(Exception e){
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			return resultMap;
		}
	}
}
