/*
 * Builds an in-memory table of 100 RoleLevelXMLBean records, one per level from 1 to 100, entirely
 * from string literals in the code. parser creates a new HashMap, fills each bean through init
 * with fifteen string arguments, and stores it under its level number written as text. Neither the
 * instance nor the calls share any state. If anything throws while the table is filled, the
 * exception is logged through Unity's Debug.Log and the partly filled map is still returned.
 */
namespace VelteLix
{
	using System;
	using UnityEngine;

	/// <summary>
	/// Has no fields, so every instance, including one from the empty constructor below, yields the
	/// same table from parser.
	/// </summary>
	public class RoleLevelXMLBeanParser
	{
		public RoleLevelXMLBeanParser()
		{
		}
		
		/// <summary>
		/// Each call allocates a new map and 100 new beans, so two calls give two independent
		/// tables, and changing a bean in one leaves the other untouched.
		/// </summary>
		public HashMap parser()
		{
		    
		    // Created before the try so the return below always has a map, even when a row throws;
		    // the null argument goes straight to HashMap's constructor.
		    HashMap map = new HashMap(null);
		    // All 100 rows share one try block, so a failure in any row also skips every row after
		    // it, not just its own.
		    try
		    {
		        // A new bean is allocated for each row and b is reassigned before each init, so
		        // every map entry refers to its own instance rather than one reused object.
		        RoleLevelXMLBean b = new RoleLevelXMLBean();
		        // Each row passes fifteen strings. At level 1, the first is the level key "1" and
		        // the second "100 " ends in a space. The eighth, "1000.00", is ten times the
		        // second with two decimals. The tenth, "100", repeats the second's digits without
		        // the space, and the eleventh, "1.00", is the second divided by 100. In every row
		        // of the table the fourth is "4", the thirteenth "0", and the twelfth and
		        // fifteenth "#FFFFFF".
		        b.init("1", "100 ", "8", "4", "12", "120", "1.00", "1000.00", "0.33", "100", "1.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        // The map key is the same decimal string as init's first argument, "1" to "100",
		        // each used once, so no put replaces an earlier row.
		        map.put("1", b);
		        // Every row repeats the same three steps: allocate, init, put. Editing a row means
		        // changing the first init argument and the put key together, since nothing here
		        // checks that they match.
		        b = new RoleLevelXMLBean();
		        // For levels 1 to 10 the third argument is level × 25 / 3 rounded to the nearest
		        // whole number, e.g. 2 × 25 / 3 = 16.67 → 17 and 4 × 25 / 3 = 33.33 → 33. Over
		        // levels 1 to 9 the second is level × 100 and the fifth and sixth stay at 12 and
		        // 120.
		        b.init("2", "200 ", "17", "4", "12", "120", "1.00", "2000.00", "0.33", "200", "2.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("2", b);
		        b = new RoleLevelXMLBean();
		        b.init("3", "300 ", "25", "4", "12", "120", "1.00", "3000.00", "0.33", "300", "3.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("3", b);
		        b = new RoleLevelXMLBean();
		        b.init("4", "400 ", "33", "4", "12", "120", "1.00", "4000.00", "0.33", "400", "4.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("4", b);
		        b = new RoleLevelXMLBean();
		        b.init("5", "500 ", "42", "4", "12", "120", "1.00", "5000.00", "0.33", "500", "5.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("5", b);
		        b = new RoleLevelXMLBean();
		        b.init("6", "600 ", "50", "4", "12", "120", "1.00", "6000.00", "0.33", "600", "6.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("6", b);
		        b = new RoleLevelXMLBean();
		        b.init("7", "700 ", "58", "4", "12", "120", "1.00", "7000.00", "0.33", "700", "7.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("7", b);
		        b = new RoleLevelXMLBean();
		        b.init("8", "800 ", "67", "4", "12", "120", "1.00", "8000.00", "0.33", "800", "8.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("8", b);
		        b = new RoleLevelXMLBean();
		        b.init("9", "900 ", "75", "4", "12", "120", "1.00", "9000.00", "0.33", "900", "9.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("9", b);
		        b = new RoleLevelXMLBean();
		        // Level 10 breaks the step of 100 in the second argument, which jumps from 900 to
		        // 1490. The sixth moves from 120 to 179 and the fifth from 12 to 18, about one
		        // tenth of the sixth, while the seventh still reads 1.00 and the third follows the
		        // rounding above: 10 × 25 / 3 = 83.33 → 83.
		        b.init("10", "1490 ", "83", "4", "18", "179", "1.00", "14900.00", "0.33", "1490", "14.90", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("10", b);
		        b = new RoleLevelXMLBean();
		        // From level 11 the seventh argument rises to 1.50 and the ninth to 0.50.
		        // Throughout the table the ninth is the seventh divided by 3 to two places, e.g.
		        // 1.50 / 3 = 0.50 here and 1.00 / 3 = 0.33 for levels 1 to 10. The third jumps to
		        // 110 and climbs by 10 per level to 200 at level 20.
		        b.init("11", "1820 ", "110", "4", "17", "165", "1.50", "18200.00", "0.50", "1820", "18.20", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("11", b);
		        b = new RoleLevelXMLBean();
		        b.init("12", "2190 ", "120", "4", "18", "182", "1.50", "21900.00", "0.50", "2190", "21.90", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("12", b);
		        b = new RoleLevelXMLBean();
		        b.init("13", "2610 ", "130", "4", "20", "201", "1.50", "26100.00", "0.50", "2610", "26.10", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("13", b);
		        b = new RoleLevelXMLBean();
		        b.init("14", "3100 ", "140", "4", "22", "221", "1.50", "31000.00", "0.50", "3100", "31.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("14", b);
		        b = new RoleLevelXMLBean();
		        b.init("15", "3650 ", "150", "4", "24", "243", "1.50", "36500.00", "0.50", "3650", "36.50", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("15", b);
		        b = new RoleLevelXMLBean();
		        b.init("16", "4270 ", "160", "4", "27", "267", "1.50", "42700.00", "0.50", "4270", "42.70", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("16", b);
		        b = new RoleLevelXMLBean();
		        b.init("17", "4960 ", "170", "4", "29", "292", "1.50", "49600.00", "0.50", "4960", "49.60", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("17", b);
		        b = new RoleLevelXMLBean();
		        b.init("18", "5730 ", "180", "4", "32", "318", "1.50", "57300.00", "0.50", "5730", "57.30", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("18", b);
		        b = new RoleLevelXMLBean();
		        b.init("19", "6600 ", "190", "4", "35", "347", "1.50", "66000.00", "0.50", "6600", "66.00", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("19", b);
		        b = new RoleLevelXMLBean();
		        b.init("20", "7560 ", "200", "4", "38", "378", "1.50", "75600.00", "0.50", "7560", "75.60", "#FFFFFF", "0", "黑铁", "#FFFFFF");
		        map.put("20", b);
		        b = new RoleLevelXMLBean();
		        // Level 21 begins a new band of twenty levels: the fourteenth argument changes
		        // from 黑铁 to 青铜 for levels 21 to 40. The seventh goes to 2.00 with ninth 0.67
		        // (2.00 / 3 = 0.666…), and the third jumps to 252, then climbs by 12 per level to
		        // 360 at level 30.
		        b.init("21", "8620 ", "252", "4", "34", "342", "2.00", "86200.00", "0.67", "8620", "86.20", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("21", b);
		        b = new RoleLevelXMLBean();
		        b.init("22", "9790 ", "264", "4", "37", "371", "2.00", "97900.00", "0.67", "9790", "97.90", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("22", b);
		        b = new RoleLevelXMLBean();
		        b.init("23", "11100 ", "276", "4", "40", "402", "2.00", "111000.00", "0.67", "11100", "111.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("23", b);
		        b = new RoleLevelXMLBean();
		        b.init("24", "12500 ", "288", "4", "43", "434", "2.00", "125000.00", "0.67", "12500", "125.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("24", b);
		        b = new RoleLevelXMLBean();
		        b.init("25", "14100 ", "300", "4", "47", "470", "2.00", "141000.00", "0.67", "14100", "141.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("25", b);
		        b = new RoleLevelXMLBean();
		        b.init("26", "15800 ", "312", "4", "51", "506", "2.00", "158000.00", "0.67", "15800", "158.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("26", b);
		        b = new RoleLevelXMLBean();
		        b.init("27", "17700 ", "324", "4", "55", "546", "2.00", "177000.00", "0.67", "17700", "177.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("27", b);
		        b = new RoleLevelXMLBean();
		        b.init("28", "19700 ", "336", "4", "59", "586", "2.00", "197000.00", "0.67", "19700", "197.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("28", b);
		        b = new RoleLevelXMLBean();
		        b.init("29", "22300 ", "348", "4", "64", "641", "2.00", "223000.00", "0.67", "22300", "223.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("29", b);
		        b = new RoleLevelXMLBean();
		        b.init("30", "24600 ", "360", "4", "68", "683", "2.00", "246000.00", "0.67", "24600", "246.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("30", b);
		        b = new RoleLevelXMLBean();
		        // At level 31 the seventh becomes 2.50 and the ninth 0.83, still under 青铜. The
		        // third restarts at 434 and adds 14 per level to 560 at level 40. The fifth dips
		        // from 68 to 62 because it tracks one tenth of the sixth, which falls from 683 to
		        // 622.
		        b.init("31", "27000 ", "434", "4", "62", "622", "2.50", "270000.00", "0.83", "27000", "270.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("31", b);
		        b = new RoleLevelXMLBean();
		        b.init("32", "29500 ", "448", "4", "66", "658", "2.50", "295000.00", "0.83", "29500", "295.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("32", b);
		        b = new RoleLevelXMLBean();
		        b.init("33", "32300 ", "462", "4", "70", "699", "2.50", "323000.00", "0.83", "32300", "323.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("33", b);
		        b = new RoleLevelXMLBean();
		        b.init("34", "35300 ", "476", "4", "74", "742", "2.50", "353000.00", "0.83", "35300", "353.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("34", b);
		        b = new RoleLevelXMLBean();
		        b.init("35", "38500 ", "490", "4", "79", "786", "2.50", "385000.00", "0.83", "38500", "385.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("35", b);
		        b = new RoleLevelXMLBean();
		        b.init("36", "41900 ", "504", "4", "83", "831", "2.50", "419000.00", "0.83", "41900", "419.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("36", b);
		        b = new RoleLevelXMLBean();
		        b.init("37", "45500 ", "518", "4", "88", "878", "2.50", "455000.00", "0.83", "45500", "455.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("37", b);
		        b = new RoleLevelXMLBean();
		        b.init("38", "49400 ", "532", "4", "93", "929", "2.50", "494000.00", "0.83", "49400", "494.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("38", b);
		        b = new RoleLevelXMLBean();
		        b.init("39", "53600 ", "546", "4", "98", "982", "2.50", "536000.00", "0.83", "53600", "536.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("39", b);
		        b = new RoleLevelXMLBean();
		        b.init("40", "58500 ", "560", "4", "104", "1045", "2.50", "585000.00", "0.83", "58500", "585.00", "#FFFFFF", "0", "青铜", "#FFFFFF");
		        map.put("40", b);
		        b = new RoleLevelXMLBean();
		        // Level 41 switches the fourteenth argument to 白银 for levels 41 to 60, with
		        // seventh 3.00 and ninth 1.00 (3.00 / 3). The third starts at 656 and adds 16 per
		        // level: 656 + 9 × 16 = 800 at level 50.
		        b.init("41", "63200 ", "656", "4", "96", "963", "3.00", "632000.00", "1.00", "63200", "632.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("41", b);
		        b = new RoleLevelXMLBean();
		        b.init("42", "68300 ", "672", "4", "102", "1016", "3.00", "683000.00", "1.00", "68300", "683.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("42", b);
		        b = new RoleLevelXMLBean();
		        b.init("43", "73700 ", "688", "4", "107", "1071", "3.00", "737000.00", "1.00", "73700", "737.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("43", b);
		        b = new RoleLevelXMLBean();
		        b.init("44", "79400 ", "704", "4", "113", "1128", "3.00", "794000.00", "1.00", "79400", "794.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("44", b);
		        b = new RoleLevelXMLBean();
		        b.init("45", "85500 ", "720", "4", "119", "1188", "3.00", "855000.00", "1.00", "85500", "855.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("45", b);
		        b = new RoleLevelXMLBean();
		        b.init("46", "92000 ", "736", "4", "125", "1250", "3.00", "920000.00", "1.00", "92000", "920.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("46", b);
		        b = new RoleLevelXMLBean();
		        b.init("47", "98900 ", "752", "4", "132", "1315", "3.00", "989000.00", "1.00", "98900", "989.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("47", b);
		        b = new RoleLevelXMLBean();
		        // From here the second argument has six digits, 106000, so the eighth, at ten
		        // times it, shows 1060000.00.
		        b.init("48", "106000 ", "768", "4", "138", "1380", "3.00", "1060000.00", "1.00", "106000", "1060.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("48", b);
		        b = new RoleLevelXMLBean();
		        b.init("49", "120000 ", "784", "4", "153", "1531", "3.00", "1200000.00", "1.00", "120000", "1200.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("49", b);
		        b = new RoleLevelXMLBean();
		        b.init("50", "129000 ", "800", "4", "161", "1612", "3.00", "1290000.00", "1.00", "129000", "1290.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("50", b);
		        b = new RoleLevelXMLBean();
		        // Level 51 sets the seventh to 3.50 and the ninth to 1.17 (3.50 / 3 = 1.1666…
		        // rounded up). The third starts at 918 and adds 18 per level: 918 + 9 × 18 = 1080
		        // at level 60.
		        b.init("51", "138000 ", "918", "4", "150", "1503", "3.50", "1380000.00", "1.17", "138000", "1380.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("51", b);
		        b = new RoleLevelXMLBean();
		        b.init("52", "148000 ", "936", "4", "158", "1581", "3.50", "1480000.00", "1.17", "148000", "1480.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("52", b);
		        b = new RoleLevelXMLBean();
		        b.init("53", "158000 ", "954", "4", "166", "1656", "3.50", "1580000.00", "1.17", "158000", "1580.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("53", b);
		        b = new RoleLevelXMLBean();
		        b.init("54", "169000 ", "972", "4", "174", "1739", "3.50", "1690000.00", "1.17", "169000", "1690.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("54", b);
		        b = new RoleLevelXMLBean();
		        b.init("55", "180000 ", "990", "4", "182", "1818", "3.50", "1800000.00", "1.17", "180000", "1800.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("55", b);
		        b = new RoleLevelXMLBean();
		        b.init("56", "192000 ", "1008", "4", "190", "1905", "3.50", "1920000.00", "1.17", "192000", "1920.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("56", b);
		        b = new RoleLevelXMLBean();
		        b.init("57", "205000 ", "1026", "4", "200", "1998", "3.50", "2050000.00", "1.17", "205000", "2050.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("57", b);
		        b = new RoleLevelXMLBean();
		        b.init("58", "219000 ", "1044", "4", "210", "2098", "3.50", "2190000.00", "1.17", "219000", "2190.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("58", b);
		        b = new RoleLevelXMLBean();
		        b.init("59", "233000 ", "1062", "4", "219", "2194", "3.50", "2330000.00", "1.17", "233000", "2330.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("59", b);
		        b = new RoleLevelXMLBean();
		        b.init("60", "248000 ", "1080", "4", "230", "2296", "3.50", "2480000.00", "1.17", "248000", "2480.00", "#FFFFFF", "0", "白银", "#FFFFFF");
		        map.put("60", b);
		        b = new RoleLevelXMLBean();
		        // Level 61 switches the fourteenth argument to 黄金 for levels 61 to 80, with
		        // seventh 4.00 and ninth 1.33. The third starts at 1220 and from here on climbs by
		        // 20 per level.
		        b.init("61", "264000 ", "1220", "4", "216", "2164", "4.00", "2640000.00", "1.33", "264000", "2640.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("61", b);
		        b = new RoleLevelXMLBean();
		        b.init("62", "281000 ", "1240", "4", "227", "2266", "4.00", "2810000.00", "1.33", "281000", "2810.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("62", b);
		        b = new RoleLevelXMLBean();
		        b.init("63", "299000 ", "1260", "4", "237", "2373", "4.00", "2990000.00", "1.33", "299000", "2990.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("63", b);
		        b = new RoleLevelXMLBean();
		        b.init("64", "318000 ", "1280", "4", "248", "2484", "4.00", "3180000.00", "1.33", "318000", "3180.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("64", b);
		        b = new RoleLevelXMLBean();
		        b.init("65", "338000 ", "1300", "4", "260", "2600", "4.00", "3380000.00", "1.33", "338000", "3380.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("65", b);
		        b = new RoleLevelXMLBean();
		        b.init("66", "358000 ", "1320", "4", "271", "2712", "4.00", "3580000.00", "1.33", "358000", "3580.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("66", b);
		        b = new RoleLevelXMLBean();
		        b.init("67", "380000 ", "1340", "4", "284", "2836", "4.00", "3800000.00", "1.33", "380000", "3800.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("67", b);
		        b = new RoleLevelXMLBean();
		        b.init("68", "403000 ", "1360", "4", "296", "2963", "4.00", "4030000.00", "1.33", "403000", "4030.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("68", b);
		        b = new RoleLevelXMLBean();
		        b.init("69", "428000 ", "1380", "4", "310", "3101", "4.00", "4280000.00", "1.33", "428000", "4280.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("69", b);
		        b = new RoleLevelXMLBean();
		        b.init("70", "465000 ", "1400", "4", "332", "3321", "4.00", "4650000.00", "1.33", "465000", "4650.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("70", b);
		        b = new RoleLevelXMLBean();
		        // At level 71 only the seventh and ninth step up, to 4.50 and 1.50. The third has
		        // no jump this time: it goes from 1400 at level 70 to 1420 here and keeps adding
		        // 20 up to 2000 at level 100.
		        b.init("71", "493000 ", "1420", "4", "347", "3472", "4.50", "4930000.00", "1.50", "493000", "4930.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("71", b);
		        b = new RoleLevelXMLBean();
		        b.init("72", "522000 ", "1440", "4", "362", "3625", "4.50", "5220000.00", "1.50", "522000", "5220.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("72", b);
		        b = new RoleLevelXMLBean();
		        b.init("73", "553000 ", "1460", "4", "379", "3788", "4.50", "5530000.00", "1.50", "553000", "5530.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("73", b);
		        b = new RoleLevelXMLBean();
		        b.init("74", "585000 ", "1480", "4", "395", "3953", "4.50", "5850000.00", "1.50", "585000", "5850.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("74", b);
		        b = new RoleLevelXMLBean();
		        b.init("75", "619000 ", "1500", "4", "413", "4127", "4.50", "6190000.00", "1.50", "619000", "6190.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("75", b);
		        b = new RoleLevelXMLBean();
		        b.init("76", "654000 ", "1520", "4", "430", "4303", "4.50", "6540000.00", "1.50", "654000", "6540.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("76", b);
		        b = new RoleLevelXMLBean();
		        b.init("77", "692000 ", "1540", "4", "449", "4494", "4.50", "6920000.00", "1.50", "692000", "6920.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("77", b);
		        b = new RoleLevelXMLBean();
		        b.init("78", "731000 ", "1560", "4", "469", "4686", "4.50", "7310000.00", "1.50", "731000", "7310.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("78", b);
		        b = new RoleLevelXMLBean();
		        b.init("79", "772000 ", "1580", "4", "489", "4886", "4.50", "7720000.00", "1.50", "772000", "7720.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("79", b);
		        b = new RoleLevelXMLBean();
		        b.init("80", "816000 ", "1600", "4", "510", "5100", "4.50", "8160000.00", "1.50", "816000", "8160.00", "#FFFFFF", "0", "黄金", "#FFFFFF");
		        map.put("80", b);
		        b = new RoleLevelXMLBean();
		        // Level 81 starts the last band, 钻石, for levels 81 to 100, with seventh 5.00 and
		        // ninth 1.67 (5.00 / 3 = 1.666…). The third goes on in steps of 20 from 1600, e.g.
		        // 1620 here.
		        b.init("81", "861000 ", "1620", "4", "531", "5315", "5.00", "8610000.00", "1.67", "861000", "8610.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("81", b);
		        b = new RoleLevelXMLBean();
		        b.init("82", "909000 ", "1640", "4", "554", "5543", "5.00", "9090000.00", "1.67", "909000", "9090.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("82", b);
		        b = new RoleLevelXMLBean();
		        b.init("83", "959000 ", "1660", "4", "578", "5777", "5.00", "9590000.00", "1.67", "959000", "9590.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("83", b);
		        b = new RoleLevelXMLBean();
		        // From level 84 the second argument has seven digits and the eighth has eight
		        // digits before the point, 10100000.00, rising to 27100000.00 at level 100. Here
		        // they are only text, so their size matters only where they are later parsed.
		        b.init("84", "1010000 ", "1680", "4", "601", "6012", "5.00", "10100000.00", "1.67", "1010000", "10100.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("84", b);
		        b = new RoleLevelXMLBean();
		        b.init("85", "1070000 ", "1700", "4", "629", "6294", "5.00", "10700000.00", "1.67", "1070000", "10700.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("85", b);
		        b = new RoleLevelXMLBean();
		        b.init("86", "1130000 ", "1720", "4", "657", "6570", "5.00", "11300000.00", "1.67", "1130000", "11300.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("86", b);
		        b = new RoleLevelXMLBean();
		        b.init("87", "1190000 ", "1740", "4", "684", "6839", "5.00", "11900000.00", "1.67", "1190000", "11900.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("87", b);
		        b = new RoleLevelXMLBean();
		        b.init("88", "1250000 ", "1760", "4", "710", "7102", "5.00", "12500000.00", "1.67", "1250000", "12500.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("88", b);
		        b = new RoleLevelXMLBean();
		        b.init("89", "1320000 ", "1780", "4", "742", "7416", "5.00", "13200000.00", "1.67", "1320000", "13200.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("89", b);
		        b = new RoleLevelXMLBean();
		        b.init("90", "1460000 ", "1800", "4", "811", "8111", "5.00", "14600000.00", "1.67", "1460000", "14600.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("90", b);
		        b = new RoleLevelXMLBean();
		        // Level 91 is the last step of the seventh and ninth, to 5.50 and 1.83 (5.50 / 3 =
		        // 1.8333…); the fourteenth stays 钻石 to the end of the table.
		        b.init("91", "1550000 ", "1820", "4", "852", "8516", "5.50", "15500000.00", "1.83", "1550000", "15500.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("91", b);
		        b = new RoleLevelXMLBean();
		        b.init("92", "1650000 ", "1840", "4", "897", "8967", "5.50", "16500000.00", "1.83", "1650000", "16500.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("92", b);
		        b = new RoleLevelXMLBean();
		        b.init("93", "1760000 ", "1860", "4", "946", "9462", "5.50", "17600000.00", "1.83", "1760000", "17600.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("93", b);
		        b = new RoleLevelXMLBean();
		        b.init("94", "1870000 ", "1880", "4", "995", "9947", "5.50", "18700000.00", "1.83", "1870000", "18700.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("94", b);
		        b = new RoleLevelXMLBean();
		        // From level 95 the fifth argument reaches four digits, 1042, and the sixth five,
		        // 10421; the fifth is still about one tenth of the sixth.
		        b.init("95", "1980000 ", "1900", "4", "1042", "10421", "5.50", "19800000.00", "1.83", "1980000", "19800.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("95", b);
		        b = new RoleLevelXMLBean();
		        b.init("96", "2100000 ", "1920", "4", "1094", "10938", "5.50", "21000000.00", "1.83", "2100000", "21000.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("96", b);
		        b = new RoleLevelXMLBean();
		        b.init("97", "2230000 ", "1940", "4", "1149", "11495", "5.50", "22300000.00", "1.83", "2230000", "22300.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("97", b);
		        b = new RoleLevelXMLBean();
		        b.init("98", "2370000 ", "1960", "4", "1209", "12092", "5.50", "23700000.00", "1.83", "2370000", "23700.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("98", b);
		        b = new RoleLevelXMLBean();
		        b.init("99", "2520000 ", "1980", "4", "1273", "12727", "5.50", "25200000.00", "1.83", "2520000", "25200.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        map.put("99", b);
		        b = new RoleLevelXMLBean();
		        // Level 100 is the last and highest row, with second 2710000, eleventh 27100.00
		        // (2710000 / 100) and third 2000. The table holds no row for 0 or for any level
		        // above 100.
		        b.init("100", "2710000 ", "2000", "4", "1355", "13550", "5.50", "27100000.00", "1.83", "2710000", "27100.00", "#FFFFFF", "0", "钻石", "#FFFFFF");
		        // After this put the map holds exactly 100 entries, keys "1" to "100", provided no
		        // earlier row threw.
		        map.put("100", b);
		    }
		    catch (Exception e)
		    {
		        // Logs the message and stack trace through Unity's console instead of rethrowing,
		        // so callers see no exception and get back a map holding only the rows put before
		        // the failure.
		        UnityEngine.Debug.Log(e.Message + "\n" + e.StackTrace);
		    }
		    // Reached on both the normal and the caught path, and never null, because the map is
		    // created before the try.
		    return map;
		}
	}
}
