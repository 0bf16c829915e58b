/*
 * Holds the level table as code: parser() builds 92 TowerLevelUpXMLBean rows and puts each into a
 * new HashMap keyed by its first init argument. The rows cover levels "1" to "91" plus an extra
 * row under "1000". Every field is a string literal, and the numeric columns of the level rows
 * follow linear rules per level, so any row can be checked or added by formula. Each call returns
 * a fresh map. An exception stops the filling, is written to the Unity log, and the map built so
 * far is returned.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Has no fields, so instances carry no state and every instance produces identical maps.
	/// </summary>
	public class TowerLevelUpXMLBeanParser
	{
		public TowerLevelUpXMLBeanParser () {}

		/// <summary>
		/// Keys are stored as strings such as "25", so lookups need that same string form, not a
		/// number.
		/// </summary>
		public HashMap parser()
		{
			// Created outside the try so the return at the end always has a map. If the first init
			// throws, the map comes back empty.
			HashMap BeanXMLList = new HashMap (null);
			try {
				// A new bean is made for each row. Reusing one instance would leave every key
				// pointing at the same object, holding only the last init's values.
				TowerLevelUpXMLBean bean0 = new TowerLevelUpXMLBean();
				// The "1000" row sits outside the level sequence. Its second and third fields are
				// 0.40 instead of a whole number, and its eleventh field is empty. Its remaining
				// numbers match level 1: 0.4, four times 0.10, 20.00 and 40.00.
				bean0.init("1000","0.40","0.40","0.4","0.1","0.10","0.10","0.10","20.00","40.00","","黑铁","#FFFFFF");
				// The key repeats the first init argument by hand, so the two must be edited
				// together. Otherwise the map key and the bean's own first field disagree.
				BeanXMLList.put("1000",bean0);

				TowerLevelUpXMLBean bean1 = new TowerLevelUpXMLBean();
				// Level rows follow fixed rules. The fourth field is 0.40 × level, fields five to
				// eight are each 0.10 × level, the ninth is 20 × level, and the tenth is twice the
				// ninth. For level 1 that gives 0.40, 0.10, 20.00 and 40.00.
				bean1.init("1","50","50","0.40","0.10","0.10","0.10","0.10","20.00","40.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("1",bean1);

				TowerLevelUpXMLBean bean2 = new TowerLevelUpXMLBean();
				// The second and third fields are equal in every row and rise in plateaus rather
				// than per level: 50 for levels 1–2, 60 for 3–5, 70 for 6–10, 80 for 11–17, 90 for
				// 18–20, 100 for 21–27, and 110 for 28–31.
				bean2.init("2","50","50","0.80","0.20","0.20","0.20","0.20","40.00","80.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("2",bean2);

				TowerLevelUpXMLBean bean3 = new TowerLevelUpXMLBean();
				// Level 3 starts the 60 plateau. By the rules, its fourth field is 0.4 × 3 = 1.20
				// and its ninth is 20 × 3 = 60.00, which happens to equal its second field.
				bean3.init("3","60","60","1.20","0.30","0.30","0.30","0.30","60.00","120.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("3",bean3);

				TowerLevelUpXMLBean bean4 = new TowerLevelUpXMLBean();
				bean4.init("4","60","60","1.60","0.40","0.40","0.40","0.40","80.00","160.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("4",bean4);

				TowerLevelUpXMLBean bean5 = new TowerLevelUpXMLBean();
				// The thirteenth field is "#FFFFFF" in every row, including "1000", so no level
				// differs in that column.
				bean5.init("5","60","60","2.00","0.50","0.50","0.50","0.50","100.00","200.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("5",bean5);

				TowerLevelUpXMLBean bean6 = new TowerLevelUpXMLBean();
				// Level 6 moves to 70. Plateau lengths are not derived from the level, so each
				// boundary is set only by the literals in these rows.
				bean6.init("6","70","70","2.40","0.60","0.60","0.60","0.60","120.00","240.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("6",bean6);

				TowerLevelUpXMLBean bean7 = new TowerLevelUpXMLBean();
				bean7.init("7","70","70","2.80","0.70","0.70","0.70","0.70","140.00","280.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("7",bean7);

				TowerLevelUpXMLBean bean8 = new TowerLevelUpXMLBean();
				bean8.init("8","70","70","3.20","0.80","0.80","0.80","0.80","160.00","320.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("8",bean8);

				TowerLevelUpXMLBean bean9 = new TowerLevelUpXMLBean();
				bean9.init("9","70","70","3.60","0.90","0.90","0.90","0.90","180.00","360.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("9",bean9);

				TowerLevelUpXMLBean bean10 = new TowerLevelUpXMLBean();
				// Level 10 is the last row with 1.00 in the eleventh field. Level 11 switches to
				// 2.00, and level 21 to 3.00, which then holds through level 91.
				bean10.init("10","70","70","4.00","1.00","1.00","1.00","1.00","200.00","400.00","1.00","黑铁","#FFFFFF");
				BeanXMLList.put("10",bean10);

				TowerLevelUpXMLBean bean11 = new TowerLevelUpXMLBean();
				// Level 11 also starts the 80 plateau, which runs to level 17. Its fifth field is
				// 0.10 × 11 = 1.10 and its tenth is 2 × 220 = 440.00.
				bean11.init("11","80","80","4.40","1.10","1.10","1.10","1.10","220.00","440.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("11",bean11);

				TowerLevelUpXMLBean bean12 = new TowerLevelUpXMLBean();
				bean12.init("12","80","80","4.80","1.20","1.20","1.20","1.20","240.00","480.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("12",bean12);

				TowerLevelUpXMLBean bean13 = new TowerLevelUpXMLBean();
				bean13.init("13","80","80","5.20","1.30","1.30","1.30","1.30","260.00","520.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("13",bean13);

				TowerLevelUpXMLBean bean14 = new TowerLevelUpXMLBean();
				bean14.init("14","80","80","5.60","1.40","1.40","1.40","1.40","280.00","560.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("14",bean14);

				TowerLevelUpXMLBean bean15 = new TowerLevelUpXMLBean();
				bean15.init("15","80","80","6.00","1.50","1.50","1.50","1.50","300.00","600.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("15",bean15);

				TowerLevelUpXMLBean bean16 = new TowerLevelUpXMLBean();
				bean16.init("16","80","80","6.40","1.60","1.60","1.60","1.60","320.00","640.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("16",bean16);

				TowerLevelUpXMLBean bean17 = new TowerLevelUpXMLBean();
				bean17.init("17","80","80","6.80","1.70","1.70","1.70","1.70","340.00","680.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("17",bean17);

				TowerLevelUpXMLBean bean18 = new TowerLevelUpXMLBean();
				// Level 18 opens the short 90 plateau, which covers only levels 18 to 20.
				bean18.init("18","90","90","7.20","1.80","1.80","1.80","1.80","360.00","720.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("18",bean18);

				TowerLevelUpXMLBean bean19 = new TowerLevelUpXMLBean();
				bean19.init("19","90","90","7.60","1.90","1.90","1.90","1.90","380.00","760.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("19",bean19);

				TowerLevelUpXMLBean bean20 = new TowerLevelUpXMLBean();
				// Level 20 closes the first band: the twelfth field is 黑铁 for levels 1 to 20 (and
				// for the "1000" row). After that it changes every twenty levels.
				bean20.init("20","90","90","8.00","2.00","2.00","2.00","2.00","400.00","800.00","2.00","黑铁","#FFFFFF");
				BeanXMLList.put("20",bean20);

				TowerLevelUpXMLBean bean21 = new TowerLevelUpXMLBean();
				// From level 21 the twelfth field is 青铜 through level 40. Level 21 also starts the
				// 100 plateau and the eleventh field's final value, 3.00.
				bean21.init("21","100","100","8.40","2.10","2.10","2.10","2.10","420.00","840.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("21",bean21);

				TowerLevelUpXMLBean bean22 = new TowerLevelUpXMLBean();
				bean22.init("22","100","100","8.80","2.20","2.20","2.20","2.20","440.00","880.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("22",bean22);

				TowerLevelUpXMLBean bean23 = new TowerLevelUpXMLBean();
				bean23.init("23","100","100","9.20","2.30","2.30","2.30","2.30","460.00","920.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("23",bean23);

				TowerLevelUpXMLBean bean24 = new TowerLevelUpXMLBean();
				bean24.init("24","100","100","9.60","2.40","2.40","2.40","2.40","480.00","960.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("24",bean24);

				TowerLevelUpXMLBean bean25 = new TowerLevelUpXMLBean();
				// Level 25 traced through the rules: 0.4 × 25 = 10.00, 0.1 × 25 = 2.50, 20 × 25 =
				// 500.00, and 2 × 500 = 1000.00.
				bean25.init("25","100","100","10.00","2.50","2.50","2.50","2.50","500.00","1000.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("25",bean25);

				TowerLevelUpXMLBean bean26 = new TowerLevelUpXMLBean();
				bean26.init("26","100","100","10.40","2.60","2.60","2.60","2.60","520.00","1040.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("26",bean26);

				TowerLevelUpXMLBean bean27 = new TowerLevelUpXMLBean();
				bean27.init("27","100","100","10.80","2.70","2.70","2.70","2.70","540.00","1080.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("27",bean27);

				TowerLevelUpXMLBean bean28 = new TowerLevelUpXMLBean();
				// The 110 plateau covers only levels 28 to 31.
				bean28.init("28","110","110","11.20","2.80","2.80","2.80","2.80","560.00","1120.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("28",bean28);

				TowerLevelUpXMLBean bean29 = new TowerLevelUpXMLBean();
				bean29.init("29","110","110","11.60","2.90","2.90","2.90","2.90","580.00","1160.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("29",bean29);

				TowerLevelUpXMLBean bean30 = new TowerLevelUpXMLBean();
				bean30.init("30","110","110","12.00","3.00","3.00","3.00","3.00","600.00","1200.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("30",bean30);

				TowerLevelUpXMLBean bean31 = new TowerLevelUpXMLBean();
				bean31.init("31","110","110","12.40","3.10","3.10","3.10","3.10","620.00","1240.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("31",bean31);

				TowerLevelUpXMLBean bean32 = new TowerLevelUpXMLBean();
				// Level 32 begins the longest plateau, 120. It lasts to level 42 and crosses the
				// 青铜/白银 boundary at level 41.
				bean32.init("32","120","120","12.80","3.20","3.20","3.20","3.20","640.00","1280.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("32",bean32);

				TowerLevelUpXMLBean bean33 = new TowerLevelUpXMLBean();
				bean33.init("33","120","120","13.20","3.30","3.30","3.30","3.30","660.00","1320.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("33",bean33);

				TowerLevelUpXMLBean bean34 = new TowerLevelUpXMLBean();
				bean34.init("34","120","120","13.60","3.40","3.40","3.40","3.40","680.00","1360.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("34",bean34);

				TowerLevelUpXMLBean bean35 = new TowerLevelUpXMLBean();
				bean35.init("35","120","120","14.00","3.50","3.50","3.50","3.50","700.00","1400.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("35",bean35);

				TowerLevelUpXMLBean bean36 = new TowerLevelUpXMLBean();
				bean36.init("36","120","120","14.40","3.60","3.60","3.60","3.60","720.00","1440.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("36",bean36);

				TowerLevelUpXMLBean bean37 = new TowerLevelUpXMLBean();
				bean37.init("37","120","120","14.80","3.70","3.70","3.70","3.70","740.00","1480.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("37",bean37);

				TowerLevelUpXMLBean bean38 = new TowerLevelUpXMLBean();
				bean38.init("38","120","120","15.20","3.80","3.80","3.80","3.80","760.00","1520.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("38",bean38);

				TowerLevelUpXMLBean bean39 = new TowerLevelUpXMLBean();
				bean39.init("39","120","120","15.60","3.90","3.90","3.90","3.90","780.00","1560.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("39",bean39);

				TowerLevelUpXMLBean bean40 = new TowerLevelUpXMLBean();
				// Level 40 is the last 青铜 row. Its ninth field, 800.00, is exactly twice level
				// 20's 400.00, as the linear rule requires.
				bean40.init("40","120","120","16.00","4.00","4.00","4.00","4.00","800.00","1600.00","3.00","青铜","#FFFFFF");
				BeanXMLList.put("40",bean40);

				TowerLevelUpXMLBean bean41 = new TowerLevelUpXMLBean();
				// 白银 runs for levels 41 to 60. Level 41's fourth field is 0.4 × 41 = 16.40 and its
				// ninth is 820.00.
				bean41.init("41","120","120","16.40","4.10","4.10","4.10","4.10","820.00","1640.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("41",bean41);

				TowerLevelUpXMLBean bean42 = new TowerLevelUpXMLBean();
				bean42.init("42","120","120","16.80","4.20","4.20","4.20","4.20","840.00","1680.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("42",bean42);

				TowerLevelUpXMLBean bean43 = new TowerLevelUpXMLBean();
				// Plateau 130 covers levels 43 to 48. Level 43's second field jumps from 120 while
				// its other numbers keep the per-level step.
				bean43.init("43","130","130","17.20","4.30","4.30","4.30","4.30","860.00","1720.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("43",bean43);

				TowerLevelUpXMLBean bean44 = new TowerLevelUpXMLBean();
				bean44.init("44","130","130","17.60","4.40","4.40","4.40","4.40","880.00","1760.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("44",bean44);

				TowerLevelUpXMLBean bean45 = new TowerLevelUpXMLBean();
				bean45.init("45","130","130","18.00","4.50","4.50","4.50","4.50","900.00","1800.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("45",bean45);

				TowerLevelUpXMLBean bean46 = new TowerLevelUpXMLBean();
				bean46.init("46","130","130","18.40","4.60","4.60","4.60","4.60","920.00","1840.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("46",bean46);

				TowerLevelUpXMLBean bean47 = new TowerLevelUpXMLBean();
				bean47.init("47","130","130","18.80","4.70","4.70","4.70","4.70","940.00","1880.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("47",bean47);

				TowerLevelUpXMLBean bean48 = new TowerLevelUpXMLBean();
				bean48.init("48","130","130","19.20","4.80","4.80","4.80","4.80","960.00","1920.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("48",bean48);

				TowerLevelUpXMLBean bean49 = new TowerLevelUpXMLBean();
				// Plateau 140 covers levels 49 to 62 and again crosses a band boundary, here from
				// 白银 to 黄金 at level 61.
				bean49.init("49","140","140","19.60","4.90","4.90","4.90","4.90","980.00","1960.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("49",bean49);

				TowerLevelUpXMLBean bean50 = new TowerLevelUpXMLBean();
				bean50.init("50","140","140","20.00","5.00","5.00","5.00","5.00","1000.00","2000.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("50",bean50);

				TowerLevelUpXMLBean bean51 = new TowerLevelUpXMLBean();
				bean51.init("51","140","140","20.40","5.10","5.10","5.10","5.10","1020.00","2040.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("51",bean51);

				TowerLevelUpXMLBean bean52 = new TowerLevelUpXMLBean();
				bean52.init("52","140","140","20.80","5.20","5.20","5.20","5.20","1040.00","2080.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("52",bean52);

				TowerLevelUpXMLBean bean53 = new TowerLevelUpXMLBean();
				bean53.init("53","140","140","21.20","5.30","5.30","5.30","5.30","1060.00","2120.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("53",bean53);

				TowerLevelUpXMLBean bean54 = new TowerLevelUpXMLBean();
				bean54.init("54","140","140","21.60","5.40","5.40","5.40","5.40","1080.00","2160.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("54",bean54);

				TowerLevelUpXMLBean bean55 = new TowerLevelUpXMLBean();
				bean55.init("55","140","140","22.00","5.50","5.50","5.50","5.50","1100.00","2200.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("55",bean55);

				TowerLevelUpXMLBean bean56 = new TowerLevelUpXMLBean();
				bean56.init("56","140","140","22.40","5.60","5.60","5.60","5.60","1120.00","2240.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("56",bean56);

				TowerLevelUpXMLBean bean57 = new TowerLevelUpXMLBean();
				bean57.init("57","140","140","22.80","5.70","5.70","5.70","5.70","1140.00","2280.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("57",bean57);

				TowerLevelUpXMLBean bean58 = new TowerLevelUpXMLBean();
				bean58.init("58","140","140","23.20","5.80","5.80","5.80","5.80","1160.00","2320.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("58",bean58);

				TowerLevelUpXMLBean bean59 = new TowerLevelUpXMLBean();
				bean59.init("59","140","140","23.60","5.90","5.90","5.90","5.90","1180.00","2360.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("59",bean59);

				TowerLevelUpXMLBean bean60 = new TowerLevelUpXMLBean();
				bean60.init("60","140","140","24.00","6.00","6.00","6.00","6.00","1200.00","2400.00","3.00","白银","#FFFFFF");
				BeanXMLList.put("60",bean60);

				TowerLevelUpXMLBean bean61 = new TowerLevelUpXMLBean();
				// 黄金 runs for levels 61 to 80. Level 61 gives 0.4 × 61 = 24.40 and 20 × 61 =
				// 1220.00.
				bean61.init("61","140","140","24.40","6.10","6.10","6.10","6.10","1220.00","2440.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("61",bean61);

				TowerLevelUpXMLBean bean62 = new TowerLevelUpXMLBean();
				bean62.init("62","140","140","24.80","6.20","6.20","6.20","6.20","1240.00","2480.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("62",bean62);

				TowerLevelUpXMLBean bean63 = new TowerLevelUpXMLBean();
				// Plateau 150 covers levels 63 to 75.
				bean63.init("63","150","150","25.20","6.30","6.30","6.30","6.30","1260.00","2520.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("63",bean63);

				TowerLevelUpXMLBean bean64 = new TowerLevelUpXMLBean();
				bean64.init("64","150","150","25.60","6.40","6.40","6.40","6.40","1280.00","2560.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("64",bean64);

				TowerLevelUpXMLBean bean65 = new TowerLevelUpXMLBean();
				bean65.init("65","150","150","26.00","6.50","6.50","6.50","6.50","1300.00","2600.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("65",bean65);

				TowerLevelUpXMLBean bean66 = new TowerLevelUpXMLBean();
				bean66.init("66","150","150","26.40","6.60","6.60","6.60","6.60","1320.00","2640.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("66",bean66);

				TowerLevelUpXMLBean bean67 = new TowerLevelUpXMLBean();
				bean67.init("67","150","150","26.80","6.70","6.70","6.70","6.70","1340.00","2680.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("67",bean67);

				TowerLevelUpXMLBean bean68 = new TowerLevelUpXMLBean();
				bean68.init("68","150","150","27.20","6.80","6.80","6.80","6.80","1360.00","2720.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("68",bean68);

				TowerLevelUpXMLBean bean69 = new TowerLevelUpXMLBean();
				bean69.init("69","150","150","27.60","6.90","6.90","6.90","6.90","1380.00","2760.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("69",bean69);

				TowerLevelUpXMLBean bean70 = new TowerLevelUpXMLBean();
				bean70.init("70","150","150","28.00","7.00","7.00","7.00","7.00","1400.00","2800.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("70",bean70);

				TowerLevelUpXMLBean bean71 = new TowerLevelUpXMLBean();
				bean71.init("71","150","150","28.40","7.10","7.10","7.10","7.10","1420.00","2840.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("71",bean71);

				TowerLevelUpXMLBean bean72 = new TowerLevelUpXMLBean();
				bean72.init("72","150","150","28.80","7.20","7.20","7.20","7.20","1440.00","2880.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("72",bean72);

				TowerLevelUpXMLBean bean73 = new TowerLevelUpXMLBean();
				bean73.init("73","150","150","29.20","7.30","7.30","7.30","7.30","1460.00","2920.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("73",bean73);

				TowerLevelUpXMLBean bean74 = new TowerLevelUpXMLBean();
				bean74.init("74","150","150","29.60","7.40","7.40","7.40","7.40","1480.00","2960.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("74",bean74);

				TowerLevelUpXMLBean bean75 = new TowerLevelUpXMLBean();
				// Level 75 is the last 150 row: 0.4 × 75 = 30.00, 0.1 × 75 = 7.50, 20 × 75 =
				// 1500.00, and twice that is 3000.00.
				bean75.init("75","150","150","30.00","7.50","7.50","7.50","7.50","1500.00","3000.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("75",bean75);

				TowerLevelUpXMLBean bean76 = new TowerLevelUpXMLBean();
				// Plateau 160 covers levels 76 to 88 and crosses into the 钻石 band at level 81.
				bean76.init("76","160","160","30.40","7.60","7.60","7.60","7.60","1520.00","3040.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("76",bean76);

				TowerLevelUpXMLBean bean77 = new TowerLevelUpXMLBean();
				bean77.init("77","160","160","30.80","7.70","7.70","7.70","7.70","1540.00","3080.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("77",bean77);

				TowerLevelUpXMLBean bean78 = new TowerLevelUpXMLBean();
				bean78.init("78","160","160","31.20","7.80","7.80","7.80","7.80","1560.00","3120.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("78",bean78);

				TowerLevelUpXMLBean bean79 = new TowerLevelUpXMLBean();
				bean79.init("79","160","160","31.60","7.90","7.90","7.90","7.90","1580.00","3160.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("79",bean79);

				TowerLevelUpXMLBean bean80 = new TowerLevelUpXMLBean();
				bean80.init("80","160","160","32.00","8.00","8.00","8.00","8.00","1600.00","3200.00","3.00","黄金","#FFFFFF");
				BeanXMLList.put("80",bean80);

				TowerLevelUpXMLBean bean81 = new TowerLevelUpXMLBean();
				// 钻石 covers levels 81 to 91. As the last band, it holds eleven rows instead of
				// twenty.
				bean81.init("81","160","160","32.40","8.10","8.10","8.10","8.10","1620.00","3240.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("81",bean81);

				TowerLevelUpXMLBean bean82 = new TowerLevelUpXMLBean();
				bean82.init("82","160","160","32.80","8.20","8.20","8.20","8.20","1640.00","3280.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("82",bean82);

				TowerLevelUpXMLBean bean83 = new TowerLevelUpXMLBean();
				bean83.init("83","160","160","33.20","8.30","8.30","8.30","8.30","1660.00","3320.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("83",bean83);

				TowerLevelUpXMLBean bean84 = new TowerLevelUpXMLBean();
				bean84.init("84","160","160","33.60","8.40","8.40","8.40","8.40","1680.00","3360.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("84",bean84);

				TowerLevelUpXMLBean bean85 = new TowerLevelUpXMLBean();
				bean85.init("85","160","160","34.00","8.50","8.50","8.50","8.50","1700.00","3400.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("85",bean85);

				TowerLevelUpXMLBean bean86 = new TowerLevelUpXMLBean();
				bean86.init("86","160","160","34.40","8.60","8.60","8.60","8.60","1720.00","3440.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("86",bean86);

				TowerLevelUpXMLBean bean87 = new TowerLevelUpXMLBean();
				bean87.init("87","160","160","34.80","8.70","8.70","8.70","8.70","1740.00","3480.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("87",bean87);

				TowerLevelUpXMLBean bean88 = new TowerLevelUpXMLBean();
				bean88.init("88","160","160","35.20","8.80","8.80","8.80","8.80","1760.00","3520.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("88",bean88);

				TowerLevelUpXMLBean bean89 = new TowerLevelUpXMLBean();
				// The last plateau, 170, spans levels 89 to 91.
				bean89.init("89","170","170","35.60","8.90","8.90","8.90","8.90","1780.00","3560.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("89",bean89);

				TowerLevelUpXMLBean bean90 = new TowerLevelUpXMLBean();
				bean90.init("90","170","170","36.00","9.00","9.00","9.00","9.00","1800.00","3600.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("90",bean90);

				TowerLevelUpXMLBean bean91 = new TowerLevelUpXMLBean();
				// Level 91 is the highest row put into the map; no key "92" or higher is ever
				// added. Its values follow the same rules: 36.40, 9.10, 1820.00 and 3640.00.
				bean91.init("91","170","170","36.40","9.10","9.10","9.10","9.10","1820.00","3640.00","3.00","钻石","#FFFFFF");
				BeanXMLList.put("91",bean91);
			} catch (Exception e) {
				// Writes the message and stack trace to the Unity log and does not rethrow. A row
				// whose init throws is therefore left out of the map, along with every row after
				// it.
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			// Returns the map object created above, not a copy.
			return BeanXMLList;
		}
	}
}
