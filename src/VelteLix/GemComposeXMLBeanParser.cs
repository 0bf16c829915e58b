/*
 * Fills a HashMap with 54 GemComposeXMLBean rows written as literals in code. Each row is
 * initialised with eleven text values and stored under its first value. That key is always the
 * second, third and fourth values joined together. The rows split into two sets by the second
 * value, "1" and "2". In each set there are three values of the third field, and the fourth field
 * runs from 1 to 9. The method builds a fresh map on each call and logs rather than throws on
 * failure.
 */
using System;

using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Has no fields, so the table it produces depends only on the literals in parser.
	/// </summary>
	public class GemComposeXMLBeanParser{

		/// <summary>
		/// Empty constructor; parser does all the work.
		/// </summary>
		public GemComposeXMLBeanParser(){
		}

		/// <summary>
		/// Returns the map built below. On an exception it still returns the rows added before the
		/// throw.
		/// </summary>
		public HashMap parser(){
			// Made before the try so the catch path can return it.
			HashMap resultMap = new HashMap ();
			try{				
				// The key "131" is the second, third and fourth arguments joined: "1" + "3" + "1".
				// Every row here follows that rule, so a key can be rebuilt from those three
				// fields.
				GemComposeXMLBean 	obj1 = new GemComposeXMLBean();
				// In the first set the fifth to eighth arguments are equal within a row. The ninth
				// is "0", and the eleventh climbs 3, 5, 7 … 17 as the fourth runs 1 to 8; that is
				// 2·k + 1.
				obj1.init("131" , "1" , "3" , "1" , "0.6" , "0.6" , "0.6" , "0.6" , "0" , "0.6" , "3");
				resultMap.put("131" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("132" , "1" , "3" , "2" , "0.6" , "0.6" , "0.6" , "0.6" , "0" , "0.6" , "5");
				resultMap.put("132" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("133" , "1" , "3" , "3" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.6" , "7");
				resultMap.put("133" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("134" , "1" , "3" , "4" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.6" , "9");
				resultMap.put("134" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("135" , "1" , "3" , "5" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.6" , "11");
				resultMap.put("135" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("136" , "1" , "3" , "6" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.6" , "13");
				resultMap.put("136" , obj1);
				obj1 = new GemComposeXMLBean();
				// When the fourth argument reaches 7, the four equal values drop from 0.5 to 0.3
				// while the tenth stays 0.6.
				obj1.init("137" , "1" , "3" , "7" , "0.3" , "0.3" , "0.3" , "0.3" , "0" , "0.6" , "15");
				resultMap.put("137" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("138" , "1" , "3" , "8" , "0.3" , "0.3" , "0.3" , "0.3" , "0" , "0.6" , "17");
				resultMap.put("138" , obj1);
				obj1 = new GemComposeXMLBean();
				// At fourth value 9 the last argument is "0" in the first set, not 19 as 2·k + 1
				// would give.
				obj1.init("139" , "1" , "3" , "9" , "0.3" , "0.3" , "0.3" , "0.3" , "0" , "0.6" , "0");
				resultMap.put("139" , obj1);
				obj1 = new GemComposeXMLBean();
				// Third value 4 repeats the layout of third value 3, but the tenth argument rises
				// from 0.6 to 0.8.
				obj1.init("141" , "1" , "4" , "1" , "0.6" , "0.6" , "0.6" , "0.6" , "0" , "0.8" , "3");
				resultMap.put("141" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("142" , "1" , "4" , "2" , "0.6" , "0.6" , "0.6" , "0.6" , "0" , "0.8" , "5");
				resultMap.put("142" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("143" , "1" , "4" , "3" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.8" , "7");
				resultMap.put("143" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("144" , "1" , "4" , "4" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.8" , "9");
				resultMap.put("144" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("145" , "1" , "4" , "5" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.8" , "11");
				resultMap.put("145" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("146" , "1" , "4" , "6" , "0.5" , "0.5" , "0.5" , "0.5" , "0" , "0.8" , "13");
				resultMap.put("146" , obj1);
				obj1 = new GemComposeXMLBean();
				// For third value 4 the equal values step 0.6, 0.5, 0.4 instead of 0.6, 0.5, 0.3.
				obj1.init("147" , "1" , "4" , "7" , "0.4" , "0.4" , "0.4" , "0.4" , "0" , "0.8" , "15");
				resultMap.put("147" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("148" , "1" , "4" , "8" , "0.4" , "0.4" , "0.4" , "0.4" , "0" , "0.8" , "17");
				resultMap.put("148" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("149" , "1" , "4" , "9" , "0.4" , "0.4" , "0.4" , "0.4" , "0" , "0.8" , "0");
				resultMap.put("149" , obj1);
				obj1 = new GemComposeXMLBean();
				// With third value 5, the fifth to eighth and tenth arguments are all "1" in every
				// row, and only the eleventh varies.
				obj1.init("151" , "1" , "5" , "1" , "1" , "1" , "1" , "1" , "0" , "1" , "3");
				resultMap.put("151" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("152" , "1" , "5" , "2" , "1" , "1" , "1" , "1" , "0" , "1" , "5");
				resultMap.put("152" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("153" , "1" , "5" , "3" , "1" , "1" , "1" , "1" , "0" , "1" , "7");
				resultMap.put("153" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("154" , "1" , "5" , "4" , "1" , "1" , "1" , "1" , "0" , "1" , "9");
				resultMap.put("154" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("155" , "1" , "5" , "5" , "1" , "1" , "1" , "1" , "0" , "1" , "11");
				resultMap.put("155" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("156" , "1" , "5" , "6" , "1" , "1" , "1" , "1" , "0" , "1" , "13");
				resultMap.put("156" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("157" , "1" , "5" , "7" , "1" , "1" , "1" , "1" , "0" , "1" , "15");
				resultMap.put("157" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("158" , "1" , "5" , "8" , "1" , "1" , "1" , "1" , "0" , "1" , "17");
				resultMap.put("158" , obj1);
				obj1 = new GemComposeXMLBean();
				// Last row of the first set; the eleventh argument is again "0" at fourth value 9.
				obj1.init("159" , "1" , "5" , "9" , "1" , "1" , "1" , "1" , "0" , "1" , "0");
				resultMap.put("159" , obj1);
				obj1 = new GemComposeXMLBean();
				// The second set starts with second argument "2" and uses third values 2, 3 and 4.
				// The fifth to eighth arguments come as two pairs, 0.3, 0.3, 0.2, 0.2, and the
				// ninth is now non-zero.
				obj1.init("221" , "2" , "2" , "1" , "0.3" , "0.3" , "0.2" , "0.2" , "0.6" , "0.6" , "3");
				resultMap.put("221" , obj1);
				obj1 = new GemComposeXMLBean();
				// The ninth argument falls by 0.05 per step of the fourth: 0.6, 0.55, 0.5 … down
				// to 0.35 at fourth value 6.
				obj1.init("222" , "2" , "2" , "2" , "0.3" , "0.3" , "0.2" , "0.2" , "0.55" , "0.6" , "5");
				resultMap.put("222" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("223" , "2" , "2" , "3" , "0.3" , "0.3" , "0.2" , "0.2" , "0.5" , "0.6" , "7");
				resultMap.put("223" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("224" , "2" , "2" , "4" , "0.3" , "0.3" , "0.2" , "0.2" , "0.45" , "0.6" , "9");
				resultMap.put("224" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("225" , "2" , "2" , "5" , "0.3" , "0.3" , "0.2" , "0.2" , "0.4" , "0.6" , "11");
				resultMap.put("225" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("226" , "2" , "2" , "6" , "0.3" , "0.3" , "0.2" , "0.2" , "0.35" , "0.6" , "13");
				resultMap.put("226" , obj1);
				obj1 = new GemComposeXMLBean();
				// From fourth value 7 the pairs swap to 0.2, 0.2, 0.3, 0.3, and the ninth holds at
				// 0.3.
				obj1.init("227" , "2" , "2" , "7" , "0.2" , "0.2" , "0.3" , "0.3" , "0.3" , "0.6" , "15");
				resultMap.put("227" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("228" , "2" , "2" , "8" , "0.2" , "0.2" , "0.3" , "0.3" , "0.3" , "0.6" , "17");
				resultMap.put("228" , obj1);
				obj1 = new GemComposeXMLBean();
				// In the second set the row for fourth value 9 ends with "20", where the first set
				// used "0".
				obj1.init("229" , "2" , "2" , "9" , "0.2" , "0.2" , "0.3" , "0.3" , "0.3" , "0.6" , "20");
				resultMap.put("229" , obj1);
				obj1 = new GemComposeXMLBean();
				// Third value 3 copies the third-value-2 rows except that the tenth argument is
				// 0.8 instead of 0.6.
				obj1.init("231" , "2" , "3" , "1" , "0.3" , "0.3" , "0.2" , "0.2" , "0.6" , "0.8" , "3");
				resultMap.put("231" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("232" , "2" , "3" , "2" , "0.3" , "0.3" , "0.2" , "0.2" , "0.55" , "0.8" , "5");
				resultMap.put("232" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("233" , "2" , "3" , "3" , "0.3" , "0.3" , "0.2" , "0.2" , "0.5" , "0.8" , "7");
				resultMap.put("233" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("234" , "2" , "3" , "4" , "0.3" , "0.3" , "0.2" , "0.2" , "0.45" , "0.8" , "9");
				resultMap.put("234" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("235" , "2" , "3" , "5" , "0.3" , "0.3" , "0.2" , "0.2" , "0.4" , "0.8" , "11");
				resultMap.put("235" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("236" , "2" , "3" , "6" , "0.3" , "0.3" , "0.2" , "0.2" , "0.35" , "0.8" , "13");
				resultMap.put("236" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("237" , "2" , "3" , "7" , "0.2" , "0.2" , "0.3" , "0.3" , "0.3" , "0.8" , "15");
				resultMap.put("237" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("238" , "2" , "3" , "8" , "0.2" , "0.2" , "0.3" , "0.3" , "0.3" , "0.8" , "17");
				resultMap.put("238" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("239" , "2" , "3" , "9" , "0.2" , "0.2" , "0.3" , "0.3" , "0.3" , "0.8" , "20");
				resultMap.put("239" , obj1);
				obj1 = new GemComposeXMLBean();
				// For third value 4 both the ninth and tenth arguments are "1" across all nine
				// rows, so the 0.05 decline seen above does not apply.
				obj1.init("241" , "2" , "4" , "1" , "0.3" , "0.3" , "0.2" , "0.2" , "1" , "1" , "3");
				resultMap.put("241" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("242" , "2" , "4" , "2" , "0.3" , "0.3" , "0.2" , "0.2" , "1" , "1" , "5");
				resultMap.put("242" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("243" , "2" , "4" , "3" , "0.3" , "0.3" , "0.2" , "0.2" , "1" , "1" , "7");
				resultMap.put("243" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("244" , "2" , "4" , "4" , "0.3" , "0.3" , "0.2" , "0.2" , "1" , "1" , "9");
				resultMap.put("244" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("245" , "2" , "4" , "5" , "0.3" , "0.3" , "0.2" , "0.2" , "1" , "1" , "11");
				resultMap.put("245" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("246" , "2" , "4" , "6" , "0.3" , "0.3" , "0.2" , "0.2" , "1" , "1" , "13");
				resultMap.put("246" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("247" , "2" , "4" , "7" , "0.2" , "0.2" , "0.3" , "0.3" , "1" , "1" , "15");
				resultMap.put("247" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("248" , "2" , "4" , "8" , "0.2" , "0.2" , "0.3" , "0.3" , "1" , "1" , "17");
				resultMap.put("248" , obj1);
				obj1 = new GemComposeXMLBean();
				obj1.init("249" , "2" , "4" , "9" , "0.2" , "0.2" , "0.3" , "0.3" , "1" , "1" , "20");
				// Last of the 54 rows. A new row needs its key built from arguments two to four to
				// keep the joined-key rule.
				resultMap.put("249" , obj1);
			}catch(Exception e){
				// Logs with a space between message and stack trace and swallows the exception, so
				// a partial map comes back.
				Debug.Log(e.Message + " " + e.StackTrace);
			}
			// Returned whether or not every row was added.
			return resultMap;
		}		
	}	
}
