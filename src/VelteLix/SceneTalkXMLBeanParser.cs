/*
 * Builds the Chinese scene talk table in code: each parser call makes a new HashMap holding one
 * SceneTalkXMLBean per row, keyed by the row's id.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// 场景对话表 (中文): rows keyed "1", "2", ... with the scene they belong to (id, sceneID, roleName, message).
	/// </summary>
	public class SceneTalkXMLBeanParser{

		public SceneTalkXMLBeanParser(){
		}

		public HashMap parser(){
			HashMap resultMap = new HashMap();
			try{
				SceneTalkXMLBean bean = new SceneTalkXMLBean();
				bean.init("1", "1", "指挥官", "僵尸来了，守住大门！");
				resultMap.put("1", bean);
				bean = new SceneTalkXMLBean();
				bean.init("2", "1", "士兵", "收到！");
				resultMap.put("2", bean);
				bean = new SceneTalkXMLBean();
				bean.init("3", "2", "指挥官", "小心桥下。");
				resultMap.put("3", bean);
				bean = new SceneTalkXMLBean();
				// Keys need not run on without gaps: "10" follows "3".
				bean.init("10", "1", "指挥官", "干得好。");
				resultMap.put("10", bean);
			}catch(Exception e){
				// An exception is only logged, so the rows put before it are still returned.
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			return resultMap;
		}
	}
}
