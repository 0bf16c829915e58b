/*
 * Builds a ten-row lookup table of CityLevelXMLBean objects keyed "1" to "10", each filled by init
 * with ten string values in array order. Rows come in pairs sharing the same second value, a name
 * written in Chinese. Several values end in a space, which is passed to init unchanged. Errors are
 * logged, and the map built so far is returned.
 */
namespace VelteLix
{
	using System;
	using Ionic.Zip;

    using UnityEngine;

	public class CityLevelXMLBeanParser
	{
		
		public CityLevelXMLBeanParser() {
		}
		
		public HashMap parser()
		{
			HashMap data = new HashMap (null);
			try {
			CityLevelXMLBean bean = new CityLevelXMLBean ();
			// Each row's fourth value repeats the previous row's third: row 2 has 2995 from row 1,
			// row 3 has 21245 from row 2, and so on, while row 1 has 1498, about half its own
			// 2995. The ninth value is about a tenth of the third (21245 gives 2124 in row 2), and
			// the tenth rises by 60 per row, from 160 to 700.
			string[] bVals = {"1", "小城堡", "2995 ", "1498", "1", "62 ", "300", "2995", "300", "160 "};
			bean.init(bVals[0], bVals[1], bVals[2], bVals[3], bVals[4], bVals[5], bVals[6], bVals[7], bVals[8], bVals[9]);
			data.put("1", bean);
			
			bean = new CityLevelXMLBean ();
			string[] cVals = {"2", "小城堡", "21245 ", "2995", "1.5", "83 ", "1416", "14163", "2124", "220 "};
			bean.init(cVals[0], cVals[1], cVals[2], cVals[3], cVals[4], cVals[5], cVals[6], cVals[7], cVals[8], cVals[9]);
			data.put("2", bean);
			
			bean = new CityLevelXMLBean ();
			string[] dVals = {"3", "令人尊敬的城堡", "78105 ", "21245", "2", "443 ", "3905", "39052", "7810", "280 "};
			bean.init(dVals[0], dVals[1], dVals[2], dVals[3], dVals[4], dVals[5], dVals[6], dVals[7], dVals[8], dVals[9]);
			data.put("3", bean);
			
			bean = new CityLevelXMLBean ();
			string[] eVals = {"4", "令人尊敬的城堡", "205750 ", "78105", "2.5", "1302 ", "8230", "82300", "20575", "340 "};
			bean.init(eVals[0], eVals[1], eVals[2], eVals[3], eVals[4], eVals[5], eVals[6], eVals[7], eVals[8], eVals[9]);
			data.put("4", bean);
			
			bean = new CityLevelXMLBean ();
			string[] fVals = {"5", "令人羡慕的城堡", "458000 ", "205750", "3", "2858 ", "15267", "152667", "45800", "400 "};
			bean.init(fVals[0], fVals[1], fVals[2], fVals[3], fVals[4], fVals[5], fVals[6], fVals[7], fVals[8], fVals[9]);
			data.put("5", bean);
			
			bean = new CityLevelXMLBean ();
			string[] gVals = {"6", "令人羡慕的城堡", "945000 ", "458000", "4", "4771 ", "27000", "270000", "94500", "460 "};
			bean.init(gVals[0], gVals[1], gVals[2], gVals[3], gVals[4], gVals[5], gVals[6], gVals[7], gVals[8], gVals[9]);
			data.put("6", bean);
			
			bean = new CityLevelXMLBean ();
			string[] hVals = {"7", "耀眼的城堡", "1767000 ", "945000", "4.5", "8750 ", "44175", "441750", "176700", "520 "};
			bean.init(hVals[0], hVals[1], hVals[2], hVals[3], hVals[4], hVals[5], hVals[6], hVals[7], hVals[8], hVals[9]);
			data.put("7", bean);
			
			bean = new CityLevelXMLBean ();
			string[] iVals = {"8", "耀眼的城堡", "3218500 ", "1767000", "5", "14725 ", "71522", "715222", "321850", "580 "};
			bean.init(iVals[0], iVals[1], iVals[2], iVals[3], iVals[4], iVals[5], iVals[6], iVals[7], iVals[8], iVals[9]);
			data.put("8", bean);
			
			bean = new CityLevelXMLBean ();
			string[] jVals = {"9", "无敌的城堡", "5579500 ", "3218500", "5.5", "24383 ", "111590", "1115900", "557950", "640 "};
			bean.init(jVals[0], jVals[1], jVals[2], jVals[3], jVals[4], jVals[5], jVals[6], jVals[7], jVals[8], jVals[9]);
			data.put("9", bean);
			
			bean = new CityLevelXMLBean ();
			// Row 10 uses row 9's 5579500 as both its third and fourth values and keeps row 9's
			// ninth value, 557950.
			string[] kVals = {"10", "无敌的城堡", "5579500 ", "5579500", "6", "38747 ", "188545", "1885455", "557950", "700 "};
			bean.init(kVals[0], kVals[1], kVals[2], kVals[3], kVals[4], kVals[5], kVals[6], kVals[7], kVals[8], kVals[9]);
			data.put("10", bean);
			
			}
			catch(Exception e) {
			// Swallows the exception after logging, so the caller receives only the rows put
			// before the failure.
			Debug.Log (e.Message+"\n"+e.StackTrace);
			}
			return data;
		}

	}
}
