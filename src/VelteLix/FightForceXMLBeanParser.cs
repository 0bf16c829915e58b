/*
 * Builds a fixed lookup table from literals in code; nothing is read from a file or stream. parser
 * creates a HashMap and fills it with 61 FightForceXMLBean objects. Each object is initialised
 * with its own key and one value passed as text, then stored under that same key. The rows form
 * three sets: tier keys "1" to "4", a single "Power" key, and fourteen groups of four "Map" keys.
 * Each call builds a new map and new objects, so calls share no state.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Has no fields, so any instance can call parser any number of times with the same result.
	/// </summary>
	public class FightForceXMLBeanParser{

		/// <summary>
		/// Empty constructor; all the work happens in parser.
		/// </summary>
		public FightForceXMLBeanParser(){
		}

		/// <summary>
		/// Returns the filled map. If any init or put throws, the exception is logged and the
		/// entries added before the failure are still returned.
		/// </summary>
		public HashMap parser(){
			// Created before the try, so the catch path can still return this map and the method
			// does not return null.
			HashMap resultMap = new HashMap ();
			try{				
				// The first argument to init is the same string used as the put key in every row,
				// so a lookup key also shows up inside the stored object.
				FightForceXMLBean 	obj1 = new FightForceXMLBean();
				obj1.init("1" , "1000");
				resultMap.put("1" , obj1);
				// A new object is made before each init, so no two keys share one instance.
				obj1 = new FightForceXMLBean();
				obj1.init("2" , "3000");
				resultMap.put("2" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("3" , "8000");
				resultMap.put("3" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("4" , "15000");
				resultMap.put("4" , obj1);
				obj1 = new FightForceXMLBean();
				// "Power" sits in the same map as the tier and Map keys, so callers need the exact
				// key text to find it.
				obj1.init("Power" , "6");
				resultMap.put("Power" , obj1);
				obj1 = new FightForceXMLBean();
				// In each Map group n (Map101–Map104 is n = 1), the k-th row holds 17·n·(n+k). For
				// n = 1 that gives 34, 51, 68, 85, a step of 17.
				obj1.init("Map101" , "34");
				resultMap.put("Map101" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map102" , "51");
				resultMap.put("Map102" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map103" , "68");
				resultMap.put("Map103" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map104" , "85");
				resultMap.put("Map104" , obj1);
				obj1 = new FightForceXMLBean();
				// Group 2 steps by 34: 17·2·3 = 102, then 136, 170, 204.
				obj1.init("Map201" , "102");
				resultMap.put("Map201" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map202" , "136");
				resultMap.put("Map202" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map203" , "170");
				resultMap.put("Map203" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map204" , "204");
				resultMap.put("Map204" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map301" , "204");
				resultMap.put("Map301" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map302" , "255");
				resultMap.put("Map302" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map303" , "306");
				resultMap.put("Map303" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map304" , "357");
				resultMap.put("Map304" , obj1);
				obj1 = new FightForceXMLBean();
				// Group 4 steps by 68: 17·4·5 = 340, then 408, 476, 544.
				obj1.init("Map401" , "340");
				resultMap.put("Map401" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map402" , "408");
				resultMap.put("Map402" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map403" , "476");
				resultMap.put("Map403" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map404" , "544");
				resultMap.put("Map404" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map501" , "510");
				resultMap.put("Map501" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map502" , "595");
				resultMap.put("Map502" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map503" , "680");
				resultMap.put("Map503" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map504" , "765");
				resultMap.put("Map504" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map601" , "714");
				resultMap.put("Map601" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map602" , "816");
				resultMap.put("Map602" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map603" , "918");
				resultMap.put("Map603" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map604" , "1020");
				resultMap.put("Map604" , obj1);
				obj1 = new FightForceXMLBean();
				// Group 7 steps by 119: 17·7·8 = 952, then 1071, 1190, 1309.
				obj1.init("Map701" , "952");
				resultMap.put("Map701" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map702" , "1071");
				resultMap.put("Map702" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map703" , "1190");
				resultMap.put("Map703" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map704" , "1309");
				resultMap.put("Map704" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map801" , "1224");
				resultMap.put("Map801" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map802" , "1360");
				resultMap.put("Map802" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map803" , "1496");
				resultMap.put("Map803" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map804" , "1632");
				resultMap.put("Map804" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map901" , "1530");
				resultMap.put("Map901" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map902" , "1683");
				resultMap.put("Map902" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map903" , "1836");
				resultMap.put("Map903" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map904" , "1989");
				resultMap.put("Map904" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1001" , "1870");
				resultMap.put("Map1001" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1002" , "2040");
				resultMap.put("Map1002" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1003" , "2210");
				resultMap.put("Map1003" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1004" , "2380");
				resultMap.put("Map1004" , obj1);
				obj1 = new FightForceXMLBean();
				// Keys in group 11 run 1102 to 1105, yet the values keep the same rule: 17·11·12 =
				// 2244, then steps of 187 up to 2805.
				obj1.init("Map1102" , "2244");
				resultMap.put("Map1102" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1103" , "2431");
				resultMap.put("Map1103" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1104" , "2618");
				resultMap.put("Map1104" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1105" , "2805");
				resultMap.put("Map1105" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1201" , "2652");
				resultMap.put("Map1201" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1202" , "2856");
				resultMap.put("Map1202" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1203" , "3060");
				resultMap.put("Map1203" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1204" , "3264");
				resultMap.put("Map1204" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1301" , "3094");
				resultMap.put("Map1301" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1302" , "3315");
				resultMap.put("Map1302" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1303" , "3536");
				resultMap.put("Map1303" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1304" , "3757");
				resultMap.put("Map1304" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1401" , "3570");
				resultMap.put("Map1401" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1402" , "3808");
				resultMap.put("Map1402" , obj1);
				obj1 = new FightForceXMLBean();
				obj1.init("Map1403" , "4046");
				resultMap.put("Map1403" , obj1);
				obj1 = new FightForceXMLBean();
				// Last row of group 14: 17·14·18 = 4284. A new group would follow the same pattern
				// with the next n.
				obj1.init("Map1404" , "4284");
				resultMap.put("Map1404" , obj1);
			}catch(Exception e){
				// Logs the message and stack trace through Unity's Debug.Log and does not rethrow,
				// so callers cannot tell a failed build from a complete one except by missing
				// keys.
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			// Every successful row is already in the map by this point, whether or not the try
			// finished.
			return resultMap;
		}		
	}	
}
