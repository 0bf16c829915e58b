/*
 * Builds a fixed table of 35 RedPointXMLBean entries from literals, keyed by the strings "1"
 * through "35". Each entry carries the five values named in the column comment above parser, plus
 * four further arguments that are empty in every entry. Each call returns a new map. An exception
 * from init or put is logged, and the entries put so far are returned.
 */
using System;
namespace VelteLix
{
	public class RedPointXMLBeanParser
	{
		public RedPointXMLBeanParser ()
		{
		}

		//id,redpoint_id,father_id,type,function

public HashMap parser()
		{
			HashMap map = new HashMap();
			try	{
				RedPointXMLBean bean = new RedPointXMLBean();
				// In every entry the third value pairs with the function name. "1" always goes
				// with checkGunUpdate or checkGun, and "2" always goes with checkInnateUpdate or
				// checkInnate.
				bean.init("1","1001","1","1","checkGunUpdate","","","","");
				map.put("1",bean);

				bean = new RedPointXMLBean();
				bean.init("2","1002","2","1","checkInnateUpdate","","","","");
				map.put("2",bean);

				bean = new RedPointXMLBean();
				bean.init("3","1003","1","1","checkGunUpdate","","","","");
				map.put("3",bean);

				bean = new RedPointXMLBean();
				bean.init("4","1003","2","1","checkInnateUpdate","","","","");
				map.put("4",bean);

				bean = new RedPointXMLBean();
				bean.init("5","1004","1","1","checkGunUpdate","","","","");
				map.put("5",bean);

				bean = new RedPointXMLBean();
				bean.init("6","1004","2","1","checkInnateUpdate","","","","");
				map.put("6",bean);

				bean = new RedPointXMLBean();
				// From here through key 29, each entry uses fourth value "2" with checkGun. Keys 1
				// to 6 instead use fourth value "1" with the names ending in Update.
				bean.init("7","71","1","2","checkGun","","","","");
				map.put("7",bean);

				bean = new RedPointXMLBean();
				bean.init("8","81","1","2","checkGun","","","","");
				map.put("8",bean);

				bean = new RedPointXMLBean();
				bean.init("9","72","1","2","checkGun","","","","");
				map.put("9",bean);

				bean = new RedPointXMLBean();
				bean.init("10","82","1","2","checkGun","","","","");
				map.put("10",bean);

				bean = new RedPointXMLBean();
				bean.init("11","31","1","2","checkGun","","","","");
				map.put("11",bean);

				bean = new RedPointXMLBean();
				bean.init("12","41","1","2","checkGun","","","","");
				map.put("12",bean);
				
				bean = new RedPointXMLBean();
				bean.init("13","21","1","2","checkGun","","","","");
				map.put("13",bean);

				bean = new RedPointXMLBean();
				bean.init("14","33","1","2","checkGun","","","","");
				map.put("14",bean);

				bean = new RedPointXMLBean();
				bean.init("15","63","1","2","checkGun","","","","");
				map.put("15",bean);

				bean = new RedPointXMLBean();
				bean.init("16","52","1","2","checkGun","","","","");
				map.put("16",bean);

				bean = new RedPointXMLBean();
				bean.init("17","22","1","2","checkGun","","","","");
				map.put("17",bean);

				bean = new RedPointXMLBean();
				bean.init("18","64","1","2","checkGun","","","","");
				map.put("18",bean);

				bean = new RedPointXMLBean();
				bean.init("19","53","1","2","checkGun","","","","");
				map.put("19",bean);

				bean = new RedPointXMLBean();
				bean.init("20","2","1","2","checkGun","","","","");
				map.put("20",bean);

				bean = new RedPointXMLBean();
				bean.init("21","11","1","2","checkGun","","","","");
				map.put("21",bean);

				bean = new RedPointXMLBean();
				bean.init("22","83","1","2","checkGun","","","","");
				map.put("22",bean);

				bean = new RedPointXMLBean();
				bean.init("23","44","1","2","checkGun","","","","");
				map.put("23",bean);

				bean = new RedPointXMLBean();
				bean.init("24","35","1","2","checkGun","","","","");
				map.put("24",bean);

				bean = new RedPointXMLBean();
				bean.init("25","12","1","2","checkGun","","","","");
				map.put("25",bean);

				bean = new RedPointXMLBean();
				bean.init("26","101","1","2","checkGun","","","","");
				map.put("26",bean);

				bean = new RedPointXMLBean();
				bean.init("27","73","1","2","checkGun","","","","");
				map.put("27",bean);

				bean = new RedPointXMLBean();
				bean.init("28","74","1","2","checkGun","","","","");
				map.put("28",bean);

				bean = new RedPointXMLBean();
				bean.init("29","91","1","2","checkGun","","","","");
				map.put("29",bean);

				bean = new RedPointXMLBean();
				// Keys 30 to 35 switch to third value "2" with checkInnate, and their second
				// values run from 6001 to 6006.
				bean.init("30","6001","2","2","checkInnate","","","","");
				map.put("30",bean);

				bean = new RedPointXMLBean();
				bean.init("31","6002","2","2","checkInnate","","","","");
				map.put("31",bean);

				bean = new RedPointXMLBean();
				bean.init("32","6003","2","2","checkInnate","","","","");
				map.put("32",bean);

				bean = new RedPointXMLBean();
				bean.init("33","6004","2","2","checkInnate","","","","");
				map.put("33",bean);

				bean = new RedPointXMLBean();
				bean.init("34","6005","2","2","checkInnate","","","","");
				map.put("34",bean);

				bean = new RedPointXMLBean();
				bean.init("35","6006","2","2","checkInnate","","","","");
				map.put("35",bean);
			}catch (Exception e){
				// The exception is only logged, so the method still returns a map holding every
				// entry put before the failure.
				UnityEngine.Debug.Log( e.Message+"\n"+e.StackTrace );
			}
			return map;
		}
	}





}
