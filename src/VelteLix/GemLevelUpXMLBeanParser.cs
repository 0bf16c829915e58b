/*
 * Fills a HashMap with 36 GemLevelUpXMLBean rows written as literals. There are four groups of
 * nine levels, and each row gets ten text values and is stored under its first. The key is the
 * third argument plus the level digit; for example "BaoShi1" + "1" gives "BaoShi11". The fourth
 * argument takes the same four strings, "Fire", "GunPipe", "Cartridge" and "ShotCamera", that
 * GunItemsXMLBeanParser uses as its third argument. Each call builds a new map, and failures are
 * logged rather than thrown.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Holds no state; the table comes only from the literals in parser.
	/// </summary>
	public class GemLevelUpXMLBeanParser{

		/// <summary>
		/// Empty constructor; parser does all the work.
		/// </summary>
		public GemLevelUpXMLBeanParser(){
		}

		/// <summary>
		/// Returns the filled map. Rows added before an exception are kept and returned.
		/// </summary>
		public HashMap parser(){
			// Created outside the try so the catch path can still return it.
			HashMap resultMap = new HashMap ();
			try{				
				// The fifth argument is the level, and the sixth is 50 × level. The ninth is the
				// label text followed by " +" and that same sixth value. The tenth is 10 × the
				// sixth, so level 1 gives 50 and 500.
				GemLevelUpXMLBean 	obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi11" , "1级火力宝石" , "BaoShi1" , "Fire" , "1" , "50" , "Image_Hong" , "0" , "火力 +50" , "500");
				resultMap.put("BaoShi11" , obj1);
				obj1 = new GemLevelUpXMLBean();
				// Level 2 doubles both numbers: 100 and 1000. The text "+100" has to be changed by
				// hand if the sixth argument changes.
				obj1.init("BaoShi12" , "2级火力宝石" , "BaoShi1" , "Fire" , "2" , "100" , "Image_Hong" , "0" , "火力 +100" , "1000");
				resultMap.put("BaoShi12" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi13" , "3级火力宝石" , "BaoShi1" , "Fire" , "3" , "150" , "Image_Hong" , "0" , "火力 +150" , "1500");
				resultMap.put("BaoShi13" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi14" , "4级火力宝石" , "BaoShi1" , "Fire" , "4" , "200" , "Image_Hong" , "0" , "火力 +200" , "2000");
				resultMap.put("BaoShi14" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi15" , "5级火力宝石" , "BaoShi1" , "Fire" , "5" , "250" , "Image_Hong" , "0" , "火力 +250" , "2500");
				resultMap.put("BaoShi15" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi16" , "6级火力宝石" , "BaoShi1" , "Fire" , "6" , "300" , "Image_Hong" , "0" , "火力 +300" , "3000");
				resultMap.put("BaoShi16" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi17" , "7级火力宝石" , "BaoShi1" , "Fire" , "7" , "350" , "Image_Hong" , "0" , "火力 +350" , "3500");
				resultMap.put("BaoShi17" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi18" , "8级火力宝石" , "BaoShi1" , "Fire" , "8" , "400" , "Image_Hong" , "0" , "火力 +400" , "4000");
				resultMap.put("BaoShi18" , obj1);
				obj1 = new GemLevelUpXMLBean();
				// The eighth argument is "0" for levels 1 to 8 and "1" only at level 9, in each of
				// the four groups.
				obj1.init("BaoShi19" , "9级火力宝石" , "BaoShi1" , "Fire" , "9" , "450" , "Image_Hong" , "1" , "火力 +450" , "4500");
				resultMap.put("BaoShi19" , obj1);
				obj1 = new GemLevelUpXMLBean();
				// The second group repeats the same level numbers with "GunPipe" and a different
				// seventh argument.
				obj1.init("BaoShi21" , "1级射程宝石" , "BaoShi2" , "GunPipe" , "1" , "50" , "Image_Huang" , "0" , "射程 +50" , "500");
				resultMap.put("BaoShi21" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi22" , "2级射程宝石" , "BaoShi2" , "GunPipe" , "2" , "100" , "Image_Huang" , "0" , "射程 +100" , "1000");
				resultMap.put("BaoShi22" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi23" , "3级射程宝石" , "BaoShi2" , "GunPipe" , "3" , "150" , "Image_Huang" , "0" , "射程 +150" , "1500");
				resultMap.put("BaoShi23" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi24" , "4级射程宝石" , "BaoShi2" , "GunPipe" , "4" , "200" , "Image_Huang" , "0" , "射程 +200" , "2000");
				resultMap.put("BaoShi24" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi25" , "5级射程宝石" , "BaoShi2" , "GunPipe" , "5" , "250" , "Image_Huang" , "0" , "射程 +250" , "2500");
				resultMap.put("BaoShi25" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi26" , "6级射程宝石" , "BaoShi2" , "GunPipe" , "6" , "300" , "Image_Huang" , "0" , "射程 +300" , "3000");
				resultMap.put("BaoShi26" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi27" , "7级射程宝石" , "BaoShi2" , "GunPipe" , "7" , "350" , "Image_Huang" , "0" , "射程 +350" , "3500");
				resultMap.put("BaoShi27" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi28" , "8级射程宝石" , "BaoShi2" , "GunPipe" , "8" , "400" , "Image_Huang" , "0" , "射程 +400" , "4000");
				resultMap.put("BaoShi28" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi29" , "9级射程宝石" , "BaoShi2" , "GunPipe" , "9" , "450" , "Image_Huang" , "1" , "射程 +450" , "4500");
				resultMap.put("BaoShi29" , obj1);
				obj1 = new GemLevelUpXMLBean();
				// The third group uses "Cartridge"; the numbers match the other groups level for
				// level.
				obj1.init("BaoShi31" , "1级弹夹宝石" , "BaoShi3" , "Cartridge" , "1" , "50" , "Image_Lan" , "0" , "弹夹 +50" , "500");
				resultMap.put("BaoShi31" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi32" , "2级弹夹宝石" , "BaoShi3" , "Cartridge" , "2" , "100" , "Image_Lan" , "0" , "弹夹 +100" , "1000");
				resultMap.put("BaoShi32" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi33" , "3级弹夹宝石" , "BaoShi3" , "Cartridge" , "3" , "150" , "Image_Lan" , "0" , "弹夹 +150" , "1500");
				resultMap.put("BaoShi33" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi34" , "4级弹夹宝石" , "BaoShi3" , "Cartridge" , "4" , "200" , "Image_Lan" , "0" , "弹夹 +200" , "2000");
				resultMap.put("BaoShi34" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi35" , "5级弹夹宝石" , "BaoShi3" , "Cartridge" , "5" , "250" , "Image_Lan" , "0" , "弹夹 +250" , "2500");
				resultMap.put("BaoShi35" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi36" , "6级弹夹宝石" , "BaoShi3" , "Cartridge" , "6" , "300" , "Image_Lan" , "0" , "弹夹 +300" , "3000");
				resultMap.put("BaoShi36" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi37" , "7级弹夹宝石" , "BaoShi3" , "Cartridge" , "7" , "350" , "Image_Lan" , "0" , "弹夹 +350" , "3500");
				resultMap.put("BaoShi37" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi38" , "8级弹夹宝石" , "BaoShi3" , "Cartridge" , "8" , "400" , "Image_Lan" , "0" , "弹夹 +400" , "4000");
				resultMap.put("BaoShi38" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi39" , "9级弹夹宝石" , "BaoShi3" , "Cartridge" , "9" , "450" , "Image_Lan" , "1" , "弹夹 +450" , "4500");
				resultMap.put("BaoShi39" , obj1);
				obj1 = new GemLevelUpXMLBean();
				// The fourth group uses "ShotCamera" with the same 50 and 500 steps per level.
				obj1.init("BaoShi41" , "1级瞄准宝石" , "BaoShi4" , "ShotCamera" , "1" , "50" , "Image_Lv" , "0" , "瞄准 +50" , "500");
				resultMap.put("BaoShi41" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi42" , "2级瞄准宝石" , "BaoShi4" , "ShotCamera" , "2" , "100" , "Image_Lv" , "0" , "瞄准 +100" , "1000");
				resultMap.put("BaoShi42" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi43" , "3级瞄准宝石" , "BaoShi4" , "ShotCamera" , "3" , "150" , "Image_Lv" , "0" , "瞄准 +150" , "1500");
				resultMap.put("BaoShi43" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi44" , "4级瞄准宝石" , "BaoShi4" , "ShotCamera" , "4" , "200" , "Image_Lv" , "0" , "瞄准 +200" , "2000");
				resultMap.put("BaoShi44" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi45" , "5级瞄准宝石" , "BaoShi4" , "ShotCamera" , "5" , "250" , "Image_Lv" , "0" , "瞄准 +250" , "2500");
				resultMap.put("BaoShi45" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi46" , "6级瞄准宝石" , "BaoShi4" , "ShotCamera" , "6" , "300" , "Image_Lv" , "0" , "瞄准 +300" , "3000");
				resultMap.put("BaoShi46" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi47" , "7级瞄准宝石" , "BaoShi4" , "ShotCamera" , "7" , "350" , "Image_Lv" , "0" , "瞄准 +350" , "3500");
				resultMap.put("BaoShi47" , obj1);
				obj1 = new GemLevelUpXMLBean();
				obj1.init("BaoShi48" , "8级瞄准宝石" , "BaoShi4" , "ShotCamera" , "8" , "400" , "Image_Lv" , "0" , "瞄准 +400" , "4000");
				resultMap.put("BaoShi48" , obj1);
				obj1 = new GemLevelUpXMLBean();
				// Last row: level 9, 450 and 4500, with the eighth argument "1".
				obj1.init("BaoShi49" , "9级瞄准宝石" , "BaoShi4" , "ShotCamera" , "9" , "450" , "Image_Lv" , "1" , "瞄准 +450" , "4500");
				resultMap.put("BaoShi49" , obj1);
			}catch(Exception e){
				// Logs the message and stack trace, then continues to return the partial map.
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			// Returned on both the normal path and the catch path.
			return resultMap;
		}		
	}	
}
