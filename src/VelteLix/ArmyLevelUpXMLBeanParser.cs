/*
 * Builds an in-memory table of per-level army rows, keyed by the level as a string, by creating
 * one ArmyLevelUpXMLBean per row, filling it through init with fourteen string arguments and
 * putting it into a HashMap. Nothing is read from outside: every value is a string literal in
 * parser, so changing a level means editing its row here. The table holds key "1000" plus keys "1"
 * through "91", each exactly once. All rows are built inside one try block, so an exception from
 * any init or put is logged and the partly filled map is still returned. Each call to parser
 * builds a new map and new beans.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// Holds no fields. All state lives in the local map built by parser, so one instance can call
	/// parser any number of times.
	/// </summary>
	public class ArmyLevelUpXMLBeanParser
	{
		/// <summary>
		/// Does nothing; the class keeps no state for it to set up.
		/// </summary>
		public ArmyLevelUpXMLBeanParser ()
		{
		}
		/// <summary>
		/// Returns the level table. Lookups must use string keys such as "10", not the integer 10,
		/// since every put uses a string literal. A level outside "1" to "91" and other than "1000"
		/// has no entry here; what a lookup then returns depends on HashMap.
		/// </summary>
		public HashMap parser ()
		{
			// Created before the try so that the catch path can still return it. The other parsers
			// shown here construct their maps with null in the same way.
			HashMap dicarmylevelup = new HashMap (null);

			// One try covers every row. If a row throws, every row after it is skipped as well as
			// the failing one, and the keys put before it stay in the map.
			try {
			//dic用<key, value> 形式为Key value
			//等级    攻击增加比例（按最终攻击
           //防御   生命值   精英消灭率OLD  攻击单位倍数OLD  防御单位倍数OLD 精英杀敌率增幅(血脉)  攻击单位加成（连锁）    防御单位加成    生命单位加成    防御单位精英加成(血脉)
			ArmyLevelUpXMLBean armylevelup = new ArmyLevelUpXMLBean ();
            // Row "1000" sits apart from the numbered 1 to 91 run. Its first five values are
            // fractions (0.20, 0.20, 0.40, 0.40, 4.00) where numbered levels use whole numbers.
            // Its next six values equal level 1's, though two are written "0.4" and "0.1" without
            // the trailing zero. The header above names twelve columns, while init receives
            // fourteen strings; the last two are the label and "#FFFFFF", which is the same on
            // every row.
            armylevelup.init("1000",	        "0.20",	"0.20",	"0.40",	"0.40",     "4.00",	    "0.05",         "0.4",      "0.1",      "0.10",	    "0.10",	    "0.10",                     "黑铁", "#FFFFFF");
            // The map key is passed separately from init's first argument. Keep the two equal when
            // adding or renumbering rows, since nothing here checks that they agree.
            dicarmylevelup.put("1000", armylevelup);
            // A fresh bean is created for every row, so no init call writes into an object that an
            // earlier put has already received.
            armylevelup = new ArmyLevelUpXMLBean();
					// From level 1 on, the sixth through eleventh values grow linearly with the
					// level n: sixth = 0.05·n, seventh = 0.40·n, and eighth to eleventh = 0.10·n
					// each, so level 1 gives 0.05, 0.40 and 0.10. On every numbered row the first
					// five values equal one another and rise in steps; at levels 1 and 2 they are
					// 50.
					armylevelup.init ("1",            "50", "50", "50", "50", "50", "0.05", "0.40", "0.10", "0.10", "0.10", "0.10", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("1", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("2",            "50", "50", "50", "50", "50", "0.10", "0.80", "0.20", "0.20", "0.20", "0.20", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("2", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					// The first five values step from 50 to 60 here and stay at 60 through level
					// 5.
					armylevelup.init ("3",            "60", "60", "60", "60", "60", "0.15", "1.20", "0.30", "0.30", "0.30", "0.30", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("3", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("4",            "60", "60", "60", "60", "60", "0.20", "1.60", "0.40", "0.40", "0.40", "0.40", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("4", armylevelup);
					
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("5",            "60", "60", "60", "60", "60", "0.25", "2.00", "0.50", "0.50", "0.50", "0.50", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("5", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					// The first five values step to 70 and hold through level 10.
					armylevelup.init ("6",            "70", "70", "70", "70", "70", "0.30", "2.40", "0.60", "0.60", "0.60", "0.60", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("6", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("7",            "70", "70", "70", "70", "70", "0.35", "2.80", "0.70", "0.70", "0.70", "0.70", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("7", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("8",            "70", "70", "70", "70", "70", "0.40", "3.20", "0.80", "0.80", "0.80", "0.80", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("8", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("9",            "70", "70", "70", "70", "70", "0.45", "3.60", "0.90", "0.90", "0.90", "0.90", "黑铁", "#FFFFFF");
						dicarmylevelup.put ("9", armylevelup)	;
					armylevelup = new ArmyLevelUpXMLBean ();
					// Worked check of the linear columns at n = 10: 0.05·10 = 0.50, 0.40·10 = 4.00
					// and 0.10·10 = 1.00, matching this row. A new row's sixth to eleventh values
					// can be derived the same way.
					armylevelup.init ("10",            "70", "70", "70", "70", "70", "0.50", "4.00", "1.00", "1.00", "1.00", "1.00", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("10", armylevelup);
					
					
					armylevelup = new ArmyLevelUpXMLBean ();
					// Step to 80, kept for levels 11 through 17, the longest run inside the 黑铁
					// group.
					armylevelup.init ("11",            "80", "80", "80", "80", "80", "0.55", "4.40", "1.10", "1.10", "1.10", "1.10", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("11", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("12",            "80", "80", "80", "80", "80", "0.60", "4.80", "1.20", "1.20", "1.20", "1.20", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("12", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("13",            "80", "80", "80", "80", "80", "0.65", "5.20", "1.30", "1.30", "1.30", "1.30", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("13", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("14",            "80", "80", "80", "80", "80", "0.70", "5.60", "1.40", "1.40", "1.40", "1.40", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("14", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("15",            "80", "80", "80", "80", "80", "0.75", "6.00", "1.50", "1.50", "1.50", "1.50", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("15", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("16",            "80", "80", "80", "80", "80", "0.80", "6.40", "1.60", "1.60", "1.60", "1.60", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("16", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("17",            "80", "80", "80", "80", "80", "0.85", "6.80", "1.70", "1.70", "1.70", "1.70", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("17", armylevelup);
					
					armylevelup = new ArmyLevelUpXMLBean ();
					// Step to 90 for levels 18 to 20, the last three rows labelled 黑铁.
					armylevelup.init ("18",            "90", "90", "90", "90", "90", "0.90", "7.20", "1.80", "1.80", "1.80", "1.80", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("18", armylevelup);
					armylevelup = new ArmyLevelUpXMLBean ();
					armylevelup.init ("19",            "90", "90", "90", "90", "90", "0.95", "7.60", "1.90", "1.90", "1.90", "1.90", "黑铁", "#FFFFFF");
					dicarmylevelup.put ("19", armylevelup);
	                armylevelup = new ArmyLevelUpXMLBean ();
	                // Level 20 closes the 黑铁 group at 1.00, 8.00 and 2.00 in the linear columns,
	                // twenty times the level-1 values.
	                armylevelup.init ("20",            "90", "90", "90", "90", "90", "1.00", "8.00", "2.00", "2.00", "2.00", "2.00", "黑铁", "#FFFFFF");
	                dicarmylevelup.put ("20", armylevelup);


                //青铜
                armylevelup = new ArmyLevelUpXMLBean();
                // The thirteenth argument changes to 青铜 here for levels 21 to 40. The first five
                // values step to 100 at the same row, while the linear columns carry on unbroken
                // (0.05·21 = 1.05, 0.40·21 = 8.40).
                armylevelup.init("21", "100", "100", "100", "100", "100", "1.05", "8.40", "2.10", "2.10", "2.10", "2.10", "青铜", "#FFFFFF");
                dicarmylevelup.put("21", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("22", "100", "100", "100", "100", "100", "1.10", "8.80", "2.20", "2.20", "2.20", "2.20", "青铜", "#FFFFFF");
                dicarmylevelup.put("22", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("23", "100", "100", "100", "100", "100", "1.15", "9.20", "2.30", "2.30", "2.30", "2.30", "青铜", "#FFFFFF");
                dicarmylevelup.put("23", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("24", "100", "100", "100", "100", "100", "1.20", "9.60", "2.40", "2.40", "2.40", "2.40", "青铜", "#FFFFFF");
                dicarmylevelup.put("24", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("25", "100", "100", "100", "100", "100", "1.25", "10.00", "2.50", "2.50", "2.50", "2.50", "青铜", "#FFFFFF");
                dicarmylevelup.put("25", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("26", "100", "100", "100", "100", "100", "1.30", "10.40", "2.60", "2.60", "2.60", "2.60", "青铜", "#FFFFFF");
                dicarmylevelup.put("26", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("27", "100", "100", "100", "100", "100", "1.35", "10.80", "2.70", "2.70", "2.70", "2.70", "青铜", "#FFFFFF");
                dicarmylevelup.put("27", armylevelup);

                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 110 for levels 28 to 31.
                armylevelup.init("28", "110", "110", "110", "110", "110", "1.40", "11.20", "2.80", "2.80", "2.80", "2.80", "青铜", "#FFFFFF");
                dicarmylevelup.put("28", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("29", "110", "110", "110", "110", "110", "1.45", "11.60", "2.90", "2.90", "2.90", "2.90", "青铜", "#FFFFFF");
                dicarmylevelup.put("29", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("30", "110", "110", "110", "110", "110", "1.50", "12.00", "3.00", "3.00", "3.00", "3.00", "青铜", "#FFFFFF");
                dicarmylevelup.put("30", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("31", "110", "110", "110", "110", "110", "1.55", "12.40", "3.10", "3.10", "3.10", "3.10", "青铜", "#FFFFFF");
                dicarmylevelup.put("31", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 120, which lasts from level 32 to 42 and so crosses the label change at
                // level 41.
                armylevelup.init("32", "120", "120", "120", "120", "120", "1.60", "12.80", "3.20", "3.20", "3.20", "3.20", "青铜", "#FFFFFF");
                dicarmylevelup.put("32", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("33", "120", "120", "120", "120", "120", "1.65", "13.20", "3.30", "3.30", "3.30", "3.30", "青铜", "#FFFFFF");
                dicarmylevelup.put("33", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("34", "120", "120", "120", "120", "120", "1.70", "13.60", "3.40", "3.40", "3.40", "3.40", "青铜", "#FFFFFF");
                dicarmylevelup.put("34", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("35", "120", "120", "120", "120", "120", "1.75", "14.00", "3.50", "3.50", "3.50", "3.50", "青铜", "#FFFFFF");
                dicarmylevelup.put("35", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("36", "120", "120", "120", "120", "120", "1.80", "14.40", "3.60", "3.60", "3.60", "3.60", "青铜", "#FFFFFF");
                dicarmylevelup.put("36", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("37", "120", "120", "120", "120", "120", "1.85", "14.80", "3.70", "3.70", "3.70", "3.70", "青铜", "#FFFFFF");
                dicarmylevelup.put("37", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("38", "120", "120", "120", "120", "120", "1.90", "15.20", "3.80", "3.80", "3.80", "3.80", "青铜", "#FFFFFF");
                dicarmylevelup.put("38", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("39", "120", "120", "120", "120", "120", "1.95", "15.60", "3.90", "3.90", "3.90", "3.90", "青铜", "#FFFFFF");
                dicarmylevelup.put("39", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                // Level 40 ends the 青铜 group with exactly double level 20's linear values (2.00,
                // 16.00, 4.00).
                armylevelup.init("40", "120", "120", "120", "120", "120", "2.00", "16.00", "4.00", "4.00", "4.00", "4.00", "青铜", "#FFFFFF");
                dicarmylevelup.put("40", armylevelup);

                armylevelup = new ArmyLevelUpXMLBean();
                // The label becomes 白银 for levels 41 to 60, with no marker comment above this
                // group. Here the label changes but the first five values stay at 120, so label
                // changes and value steps do not always fall on the same row.
                armylevelup.init("41", "120", "120", "120", "120", "120", "2.05", "16.40", "4.10", "4.10", "4.10", "4.10", "白银", "#FFFFFF");
                dicarmylevelup.put("41", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("42", "120", "120", "120", "120", "120", "2.10", "16.80", "4.20", "4.20", "4.20", "4.20", "白银", "#FFFFFF");
                dicarmylevelup.put("42", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 130 for levels 43 to 48.
                armylevelup.init("43", "130", "130", "130", "130", "130", "2.15", "17.20", "4.30", "4.30", "4.30", "4.30", "白银", "#FFFFFF");
                dicarmylevelup.put("43", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("44", "130", "130", "130", "130", "130", "2.20", "17.60", "4.40", "4.40", "4.40", "4.40", "白银", "#FFFFFF");
                dicarmylevelup.put("44", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("45", "130", "130", "130", "130", "130", "2.25", "18.00", "4.50", "4.50", "4.50", "4.50", "白银", "#FFFFFF");
                dicarmylevelup.put("45", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("46", "130", "130", "130", "130", "130", "2.30", "18.40", "4.60", "4.60", "4.60", "4.60", "白银", "#FFFFFF");
                dicarmylevelup.put("46", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("47", "130", "130", "130", "130", "130", "2.35", "18.80", "4.70", "4.70", "4.70", "4.70", "白银", "#FFFFFF");
                dicarmylevelup.put("47", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("48", "130", "130", "130", "130", "130", "2.40", "19.20", "4.80", "4.80", "4.80", "4.80", "白银", "#FFFFFF");
                dicarmylevelup.put("48", armylevelup);

                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 140, held for fourteen rows, levels 49 to 62, again across a label
                // change.
                armylevelup.init("49", "140", "140", "140", "140", "140", "2.45", "19.60", "4.90", "4.90", "4.90", "4.90", "白银", "#FFFFFF");
                dicarmylevelup.put("49", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("50", "140", "140", "140", "140", "140", "2.50", "20.00", "5.00", "5.00", "5.00", "5.00", "白银", "#FFFFFF");
                dicarmylevelup.put("50", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("51", "140", "140", "140", "140", "140", "2.55", "20.40", "5.10", "5.10", "5.10", "5.10", "白银", "#FFFFFF");
                dicarmylevelup.put("51", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("52", "140", "140", "140", "140", "140", "2.60", "20.80", "5.20", "5.20", "5.20", "5.20", "白银", "#FFFFFF");
                dicarmylevelup.put("52", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("53", "140", "140", "140", "140", "140", "2.65", "21.20", "5.30", "5.30", "5.30", "5.30", "白银", "#FFFFFF");
                dicarmylevelup.put("53", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("54", "140", "140", "140", "140", "140", "2.70", "21.60", "5.40", "5.40", "5.40", "5.40", "白银", "#FFFFFF");
                dicarmylevelup.put("54", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("55", "140", "140", "140", "140", "140", "2.75", "22.00", "5.50", "5.50", "5.50", "5.50", "白银", "#FFFFFF");
                dicarmylevelup.put("55", armylevelup);

                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("56", "140", "140", "140", "140", "140", "2.80", "22.40", "5.60", "5.60", "5.60", "5.60", "白银", "#FFFFFF");
                dicarmylevelup.put("56", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("57", "140", "140", "140", "140", "140", "2.85", "22.80", "5.70", "5.70", "5.70", "5.70", "白银", "#FFFFFF");
                dicarmylevelup.put("57", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("58", "140", "140", "140", "140", "140", "2.90", "23.20", "5.80", "5.80", "5.80", "5.80", "白银", "#FFFFFF");
                dicarmylevelup.put("58", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("59", "140", "140", "140", "140", "140", "2.95", "23.60", "5.90", "5.90", "5.90", "5.90", "白银", "#FFFFFF");
                dicarmylevelup.put("59", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("60", "140", "140", "140", "140", "140", "3.00", "24.00", "6.00", "6.00", "6.00", "6.00", "白银", "#FFFFFF");
                dicarmylevelup.put("60", armylevelup);

                //黄金
                armylevelup = new ArmyLevelUpXMLBean();
                // The label becomes 黄金 for levels 61 to 80, while the first five values stay at
                // 140 for two more rows.
                armylevelup.init("61", "140", "140", "140", "140", "140", "3.05", "24.40", "6.10", "6.10", "6.10", "6.10", "黄金", "#FFFFFF");
                dicarmylevelup.put("61", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("62", "140", "140", "140", "140", "140", "3.10", "24.80", "6.20", "6.20", "6.20", "6.20", "黄金", "#FFFFFF");
                dicarmylevelup.put("62", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 150 for levels 63 to 75.
                armylevelup.init("63", "150", "150", "150", "150", "150", "3.15", "25.20", "6.30", "6.30", "6.30", "6.30", "黄金", "#FFFFFF");
                dicarmylevelup.put("63", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("64", "150", "150", "150", "150", "150", "3.20", "25.60", "6.40", "6.40", "6.40", "6.40", "黄金", "#FFFFFF");
                dicarmylevelup.put("64", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("65", "150", "150", "150", "150", "150", "3.25", "26.00", "6.50", "6.50", "6.50", "6.50", "黄金", "#FFFFFF");
                dicarmylevelup.put("65", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("66", "150", "150", "150", "150", "150", "3.30", "26.40", "6.60", "6.60", "6.60", "6.60", "黄金", "#FFFFFF");
                dicarmylevelup.put("66", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("67", "150", "150", "150", "150", "150", "3.35", "26.80", "6.70", "6.70", "6.70", "6.70", "黄金", "#FFFFFF");
                dicarmylevelup.put("67", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("68", "150", "150", "150", "150", "150", "3.40", "27.20", "6.80", "6.80", "6.80", "6.80", "黄金", "#FFFFFF");
                dicarmylevelup.put("68", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("69", "150", "150", "150", "150", "150", "3.45", "27.60", "6.90", "6.90", "6.90", "6.90", "黄金", "#FFFFFF");
                dicarmylevelup.put("69", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("70", "150", "150", "150", "150", "150", "3.50", "28.00", "7.00", "7.00", "7.00", "7.00", "黄金", "#FFFFFF");
                dicarmylevelup.put("70", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("71", "150", "150", "150", "150", "150", "3.55", "28.40", "7.10", "7.10", "7.10", "7.10", "黄金", "#FFFFFF");
                dicarmylevelup.put("71", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("72", "150", "150", "150", "150", "150", "3.60", "28.80", "7.20", "7.20", "7.20", "7.20", "黄金", "#FFFFFF");
                dicarmylevelup.put("72", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("73", "150", "150", "150", "150", "150", "3.65", "29.20", "7.30", "7.30", "7.30", "7.30", "黄金", "#FFFFFF");
                dicarmylevelup.put("73", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("74", "150", "150", "150", "150", "150", "3.70", "29.60", "7.40", "7.40", "7.40", "7.40", "黄金", "#FFFFFF");
                dicarmylevelup.put("74", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("75", "150", "150", "150", "150", "150", "3.75", "30.00", "7.50", "7.50", "7.50", "7.50", "黄金", "#FFFFFF");
                dicarmylevelup.put("75", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 160, held from level 76 to 88.
                armylevelup.init("76", "160", "160", "160", "160", "160", "3.80", "30.40", "7.60", "7.60", "7.60", "7.60", "黄金", "#FFFFFF");
                dicarmylevelup.put("76", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("77", "160", "160", "160", "160", "160", "3.85", "30.80", "7.70", "7.70", "7.70", "7.70", "黄金", "#FFFFFF");
                dicarmylevelup.put("77", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("78", "160", "160", "160", "160", "160", "3.90", "31.20", "7.80", "7.80", "7.80", "7.80", "黄金", "#FFFFFF");
                dicarmylevelup.put("78", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("79", "160", "160", "160", "160", "160", "3.95", "31.60", "7.90", "7.90", "7.90", "7.90", "黄金", "#FFFFFF");
                dicarmylevelup.put("79", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("80", "160", "160", "160", "160", "160", "4.00", "32.00", "8.00", "8.00", "8.00", "8.00", "黄金", "#FFFFFF");
                dicarmylevelup.put("80", armylevelup);

                //钻石
                armylevelup = new ArmyLevelUpXMLBean();
                // The label becomes 钻石 for levels 81 to 91. This group ends after eleven rows,
                // whereas each earlier label covers twenty.
                armylevelup.init("81", "160", "160", "160", "160", "160", "4.05", "32.40", "8.10", "8.10", "8.10", "8.10", "钻石", "#FFFFFF");
                dicarmylevelup.put("81", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("82", "160", "160", "160", "160", "160", "4.10", "32.80", "8.20", "8.20", "8.20", "8.20", "钻石", "#FFFFFF");
                dicarmylevelup.put("82", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("83", "160", "160", "160", "160", "160", "4.15", "33.20", "8.30", "8.30", "8.30", "8.30", "钻石", "#FFFFFF");
                dicarmylevelup.put("83", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("84", "160", "160", "160", "160", "160", "4.20", "33.60", "8.40", "8.40", "8.40", "8.40", "钻石", "#FFFFFF");
                dicarmylevelup.put("84", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("85", "160", "160", "160", "160", "160", "4.25", "34.00", "8.50", "8.50", "8.50", "8.50", "钻石", "#FFFFFF");
                dicarmylevelup.put("85", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("86", "160", "160", "160", "160", "160", "4.30", "34.40", "8.60", "8.60", "8.60", "8.60", "钻石", "#FFFFFF");
                dicarmylevelup.put("86", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("87", "160", "160", "160", "160", "160", "4.35", "34.80", "8.70", "8.70", "8.70", "8.70", "钻石", "#FFFFFF");
                dicarmylevelup.put("87", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("88", "160", "160", "160", "160", "160", "4.40", "35.20", "8.80", "8.80", "8.80", "8.80", "钻石", "#FFFFFF");
                dicarmylevelup.put("88", armylevelup);

                armylevelup = new ArmyLevelUpXMLBean();
                // Step to 170 for the last three levels, 89 to 91.
                armylevelup.init("89", "170", "170", "170", "170", "170", "4.45", "35.60", "8.90", "8.90", "8.90", "8.90", "钻石", "#FFFFFF");
                dicarmylevelup.put("89", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                armylevelup.init("90", "170", "170", "170", "170", "170", "4.50", "36.00", "9.00", "9.00", "9.00", "9.00", "钻石", "#FFFFFF");
                dicarmylevelup.put("90", armylevelup);
                armylevelup = new ArmyLevelUpXMLBean();
                // Level 91 is the highest numbered key, with linear values 0.05·91 = 4.55, 0.40·91
                // = 36.40 and 0.10·91 = 9.10. A lookup of "92" or above finds no row here.
                armylevelup.init("91", "170", "170", "170", "170", "170", "4.55", "36.40", "9.10", "9.10", "9.10", "9.10", "钻石", "#FFFFFF");
                dicarmylevelup.put("91", armylevelup);

            } catch (System.Exception ex) {
					// Logs the message and stack trace and does not rethrow, so the caller
					// receives the map either way; a partial table shows only as missing keys.
					UnityEngine.Debug.Log (ex.Message + " " + ex.StackTrace);
					
				}
					
					
					// Returned whether or not the try finished. It is never null, since the map is
					// assigned before the try.
					return dicarmylevelup;
				}
	}
}
