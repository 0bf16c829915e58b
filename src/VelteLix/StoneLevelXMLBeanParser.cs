/*
 * Builds a fixed table of ten stone-level rows, keys "0" to "9", from string literals in the code
 * rather than from any file it reads. parser() creates one StoneLevelXMLBean per row, fills it
 * through init and puts it into a HashMap under the row's first field. Nothing is cached, so each
 * call returns a new map holding new beans.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class StoneLevelXMLBeanParser
	{
		public StoneLevelXMLBeanParser () {}

		/// <summary>
		/// The map is returned even after a failure, because the catch only logs. A caller may
		/// therefore get fewer than ten rows and should look rows up by key rather than assume all
		/// are present.
		/// </summary>
		public HashMap parser()
		{
			// Created before the try so that the return below always has a non-null map to hand
			// back.
			HashMap BeanXMLList = new HashMap (null);
			try {
				StoneLevelXMLBean bean0 = new StoneLevelXMLBean();
				// Row "0" has zero in every numeric field. Every field of every row is a string,
				// including ones with a trailing space such as "0.00 ".
				bean0.init("0","0","0.00 ","0.00 ","0","0.00 ","0","resource/texture/icon/stone/StoneL0","0","resource/texture/icon/stone/StoneL0","0","resource/texture/icon/stone/StoneL0","0","resource/texture/icon/stone/StoneL0","0","resource/texture/icon/stone/StoneL0");
				BeanXMLList.put("0",bean0);

				StoneLevelXMLBean bean1 = new StoneLevelXMLBean();
				// In each row the ninth field repeats the fifth. The icon path ending in the row's
				// level appears in five fields.
				bean1.init("1","1","100.00 ","1000.00 ","28","1.50 ","0.28","resource/texture/icon/stone/StoneL1","28","resource/texture/icon/stone/StoneL1","0.28","resource/texture/icon/stone/StoneL1","0.28","resource/texture/icon/stone/StoneL1","14","resource/texture/icon/stone/StoneL1");
				BeanXMLList.put("1",bean1);

				StoneLevelXMLBean bean2 = new StoneLevelXMLBean();
				bean2.init("2","2","200.00 ","2000.00 ","100","3.57 ","1","resource/texture/icon/stone/StoneL2","100","resource/texture/icon/stone/StoneL2","1","resource/texture/icon/stone/StoneL2","1","resource/texture/icon/stone/StoneL2","50","resource/texture/icon/stone/StoneL2");
				BeanXMLList.put("2",bean2);

				StoneLevelXMLBean bean3 = new StoneLevelXMLBean();
				// From this row on, the second field quadruples at each level (2, 8, 32 … 32768).
				// The third field is 100 times the second (8 → 800.00), and the fourth is 10 times
				// the third (8000.00).
				bean3.init("3","8","800.00 ","8000.00 ","150","1.50 ","1.5","resource/texture/icon/stone/StoneL3","150","resource/texture/icon/stone/StoneL3","1.5","resource/texture/icon/stone/StoneL3","1.5","resource/texture/icon/stone/StoneL3","75","resource/texture/icon/stone/StoneL3");
				BeanXMLList.put("3",bean3);

				StoneLevelXMLBean bean4 = new StoneLevelXMLBean();
				bean4.init("4","32","3200.00 ","32000.00 ","255","1.70 ","2.5","resource/texture/icon/stone/StoneL4","255","resource/texture/icon/stone/StoneL4","2.5","resource/texture/icon/stone/StoneL4","2.5","resource/texture/icon/stone/StoneL4","126","resource/texture/icon/stone/StoneL4");
				BeanXMLList.put("4",bean4);

				StoneLevelXMLBean bean5 = new StoneLevelXMLBean();
				bean5.init("5","128","12800.00 ","128000.00 ","350","1.37 ","3.5","resource/texture/icon/stone/StoneL5","350","resource/texture/icon/stone/StoneL5","3.5","resource/texture/icon/stone/StoneL5","3.5","resource/texture/icon/stone/StoneL5","175","resource/texture/icon/stone/StoneL5");
				BeanXMLList.put("5",bean5);

				StoneLevelXMLBean bean6 = new StoneLevelXMLBean();
				bean6.init("6","512","51200.00 ","512000.00 ","520","1.49 ","5.2","resource/texture/icon/stone/StoneL6","520","resource/texture/icon/stone/StoneL6","5.2","resource/texture/icon/stone/StoneL6","5.2","resource/texture/icon/stone/StoneL6","260","resource/texture/icon/stone/StoneL6");
				BeanXMLList.put("6",bean6);

				StoneLevelXMLBean bean7 = new StoneLevelXMLBean();
				// From row "7" the eleventh field no longer equals the seventh (6.3 against 6.4),
				// so those two columns can't be treated as one.
				bean7.init("7","2048","204800.00 ","2048000.00 ","640","1.23 ","6.4","resource/texture/icon/stone/StoneL7","640","resource/texture/icon/stone/StoneL7","6.3","resource/texture/icon/stone/StoneL7","6.4","resource/texture/icon/stone/StoneL7","320","resource/texture/icon/stone/StoneL7");
				BeanXMLList.put("7",bean7);

				StoneLevelXMLBean bean8 = new StoneLevelXMLBean();
				bean8.init("8","8192","819200.00 ","8192000.00 ","780","1.22 ","7.8","resource/texture/icon/stone/StoneL8","780","resource/texture/icon/stone/StoneL8","7.1","resource/texture/icon/stone/StoneL8","7.8","resource/texture/icon/stone/StoneL8","390","resource/texture/icon/stone/StoneL8");
				BeanXMLList.put("8",bean8);

				StoneLevelXMLBean bean9 = new StoneLevelXMLBean();
				bean9.init("9","32768","3276800.00 ","32768000.00 ","940","1.21 ","9.4","resource/texture/icon/stone/StoneL9","940","resource/texture/icon/stone/StoneL9","8.2","resource/texture/icon/stone/StoneL9","9.4","resource/texture/icon/stone/StoneL9","470","resource/texture/icon/stone/StoneL9");
				BeanXMLList.put("9",bean9);
			} catch (Exception e) {
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			return BeanXMLList;
		}
	}
}
