/*
 * Fills a HashMap with 12 GunItemsXMLBean rows written as literals and keyed by their first
 * argument. There are four groups, "Fire", "Cartridge", "ShotCamera" and "GunPipe", each with
 * levels 1 to 3.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	public class GunItemsXMLBeanParser{

		public GunItemsXMLBeanParser(){
		}

		public HashMap parser(){
			HashMap resultMap = new HashMap ();
			try{				
				GunItemsXMLBean 	obj1 = new GunItemsXMLBean();
				// The key is the third argument plus the level. The last argument goes 50, 100,
				// 200, doubling from level 2 to 3 instead of adding 50. The fourth argument is
				// "daoju" in all rows.
				obj1.init("Fire1" , "一级火力零件" , "Fire" , "daoju" , "1" , "50");
				resultMap.put("Fire1" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("Fire2" , "二级火力零件" , "Fire" , "daoju" , "2" , "100");
				resultMap.put("Fire2" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("Fire3" , "三级火力零件" , "Fire" , "daoju" , "3" , "200");
				resultMap.put("Fire3" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("Cartridge1" , "一级弹夹零件" , "Cartridge" , "daoju" , "1" , "50");
				resultMap.put("Cartridge1" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("Cartridge2" , "二级弹夹零件" , "Cartridge" , "daoju" , "2" , "100");
				resultMap.put("Cartridge2" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("Cartridge3" , "三级弹夹零件" , "Cartridge" , "daoju" , "3" , "200");
				resultMap.put("Cartridge3" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("ShotCamera1" , "一级瞄准镜零件" , "ShotCamera" , "daoju" , "1" , "50");
				resultMap.put("ShotCamera1" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("ShotCamera2" , "二级瞄准镜零件" , "ShotCamera" , "daoju" , "2" , "100");
				resultMap.put("ShotCamera2" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("ShotCamera3" , "三级瞄准镜零件" , "ShotCamera" , "daoju" , "3" , "200");
				resultMap.put("ShotCamera3" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("GunPipe1" , "一级枪膛零件" , "GunPipe" , "daoju" , "1" , "50");
				resultMap.put("GunPipe1" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("GunPipe2" , "二级枪膛零件" , "GunPipe" , "daoju" , "2" , "100");
				resultMap.put("GunPipe2" , obj1);
				obj1 = new GunItemsXMLBean();
				obj1.init("GunPipe3" , "三级枪膛零件" , "GunPipe" , "daoju" , "3" , "200");
				resultMap.put("GunPipe3" , obj1);
			}catch(Exception e){
				// Logs and swallows the exception, so callers get whichever rows were added.
				Debug.Log(e.Message + " " + e.StackTrace);
			}
			// Each call returns a newly built map.
			return resultMap;
		}		
	}	
}
