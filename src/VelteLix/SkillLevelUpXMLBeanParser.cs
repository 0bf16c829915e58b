/*
 * Builds an in-memory level table from literal values rather than from any input. parser creates
 * one HashMap, then repeatedly creates a SkillLevelUpXMLBean, passes eleven strings to its init,
 * and puts it under a key equal to that first string. Ninety-two entries are added: the key "1000"
 * followed by "1" through "91". The map is created before the try block, so if any init or put
 * throws, the exception is logged and the entries already added are still returned.
 */
using System;
using UnityEngine;
namespace VelteLix
{
	/// <summary>
	/// Has no fields, so each call to parser builds a new map and new beans; nothing is cached or
	/// shared between calls.
	/// </summary>
	public class SkillLevelUpXMLBeanParser
	{
		public SkillLevelUpXMLBeanParser(){}
		/// <summary>
		/// The numbers travel as strings exactly as written, so any conversion to numeric types
		/// happens outside this method. Within the numbered levels the values follow fixed steps:
		/// the fifth argument is 0.40 times the level, the sixth to ninth are each 0.10 times the
		/// level, and the tenth changes every twenty levels.
		/// </summary>
		public HashMap parser()
		{
			// Created outside the try so that the return below still has a map to hand back when
			// filling stops partway.
			HashMap hashMap = new HashMap (null);
			// One try covers every put, so a failure at any entry skips all entries after it
			// rather than only that one.
			try {
				// The bean variable is given a new instance before each init, so every key maps to
				// its own object; reusing one instance across puts would make the keys share a
				// single object.
				SkillLevelUpXMLBean skillLevelUpXMLBean = new SkillLevelUpXMLBean ();
				// The "1000" entry differs from the numbered levels in two ways. Its second to
				// fourth arguments are "0.40", where the levels use whole numbers such as "50".
				// Its fifth to ninth ("0.4", "0.1", "0.10", ...) equal level 1's in value but not
				// character for character, and its tenth and eleventh match level 1's.
				skillLevelUpXMLBean.init("1000","0.40","0.40","0.40","0.4","0.1","0.10","0.10","0.10","黑铁","#FFFFFF");
				// Keyed by the same string as its first init argument, like every entry here.
				hashMap.put("1000", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 1 sets the base of each step pattern: fifth argument 0.40, sixth to ninth
	            // 0.10, and second to fourth 50 each. Those three leading values are equal to one
	            // another in every numbered entry.
	            skillLevelUpXMLBean.init("1", "50", "50", "50", "0.40", "0.10", "0.10", "0.10", "0.10", "黑铁", "#FFFFFF");
	            hashMap.put("1", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Worked step: level 2 doubles level 1's fifth to ninth values (0.40 to 0.80, 0.10
	            // to 0.20). Its second to fourth stay at 50, because those rise in bands rather
	            // than per level.
	            skillLevelUpXMLBean.init("2", "50", "50", "50", "0.80", "0.20", "0.20", "0.20", "0.20", "黑铁", "#FFFFFF");
	            hashMap.put("2", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // First band change: the second to fourth values go from 50 to 60 at level 3 and
	            // stay there through level 5.
	            skillLevelUpXMLBean.init("3", "60", "60", "60", "1.20", "0.30", "0.30", "0.30", "0.30", "黑铁", "#FFFFFF");
	            hashMap.put("3", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Each row stands alone: editing one level's strings changes only that key's bean,
	            // and nothing recomputes neighbouring rows from the pattern, so keeping the steps
	            // consistent is done by hand.
	            skillLevelUpXMLBean.init("4", "60", "60", "60", "1.60", "0.40", "0.40", "0.40", "0.40", "黑铁", "#FFFFFF");
	            hashMap.put("4", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("5", "60", "60", "60", "2.00", "0.50", "0.50", "0.50", "0.50", "黑铁", "#FFFFFF");
	            hashMap.put("5", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The bands have no fixed width. 60 covers levels 3 to 5, 70 covers 6 to 10, and
	            // 80 later covers 11 to 17.
	            skillLevelUpXMLBean.init("6", "70", "70", "70", "2.40", "0.60", "0.60", "0.60", "0.60", "黑铁", "#FFFFFF");
	            hashMap.put("6", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("7", "70", "70", "70", "2.80", "0.70", "0.70", "0.70", "0.70", "黑铁", "#FFFFFF");
	            hashMap.put("7", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("8", "70", "70", "70", "3.20", "0.80", "0.80", "0.80", "0.80", "黑铁", "#FFFFFF");
	            hashMap.put("8", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("9", "70", "70", "70", "3.60", "0.90", "0.90", "0.90", "0.90", "黑铁", "#FFFFFF");
	            hashMap.put("9", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // At level 10 the per-level values reach round numbers: 10 × 0.40 = 4.00 and 10 ×
	            // 0.10 = 1.00, a quick check when editing any row.
	            skillLevelUpXMLBean.init("10", "70", "70", "70", "4.00", "1.00", "1.00", "1.00", "1.00", "黑铁", "#FFFFFF");
	            hashMap.put("10", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("11", "80", "80", "80", "4.40", "1.10", "1.10", "1.10", "1.10", "黑铁", "#FFFFFF");
	            hashMap.put("11", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("12", "80", "80", "80", "4.80", "1.20", "1.20", "1.20", "1.20", "黑铁", "#FFFFFF");
	            hashMap.put("12", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("13", "80", "80", "80", "5.20", "1.30", "1.30", "1.30", "1.30", "黑铁", "#FFFFFF");
	            hashMap.put("13", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("14", "80", "80", "80", "5.60", "1.40", "1.40", "1.40", "1.40", "黑铁", "#FFFFFF");
	            hashMap.put("14", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("15", "80", "80", "80", "6.00", "1.50", "1.50", "1.50", "1.50", "黑铁", "#FFFFFF");
	            hashMap.put("15", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("16", "80", "80", "80", "6.40", "1.60", "1.60", "1.60", "1.60", "黑铁", "#FFFFFF");
	            hashMap.put("16", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("17", "80", "80", "80", "6.80", "1.70", "1.70", "1.70", "1.70", "黑铁", "#FFFFFF");
	            hashMap.put("17", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 18 starts the 90 band, which lasts only three levels (18 to 20), shorter
	            // than the 80 and 100 bands on either side.
	            skillLevelUpXMLBean.init("18", "90", "90", "90", "7.20", "1.80", "1.80", "1.80", "1.80", "黑铁", "#FFFFFF");
	            hashMap.put("18", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("19", "90", "90", "90", "7.60", "1.90", "1.90", "1.90", "1.90", "黑铁", "#FFFFFF");
	            hashMap.put("19", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Last row with the first tenth-argument label, which every level from 1 to 20
	            // shares, as does "1000".
	            skillLevelUpXMLBean.init("20", "90", "90", "90", "8.00", "2.00", "2.00", "2.00", "2.00", "黑铁", "#FFFFFF");
	            hashMap.put("20", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The tenth argument switches to a new label here and again at levels 41, 61 and
	            // 81, while the eleventh stays "#FFFFFF" in every entry. The 100 band for the
	            // second to fourth values also starts at level 21, the only label change where a
	            // band edge falls on the same level.
	            skillLevelUpXMLBean.init("21", "100", "100", "100", "8.40", "2.10", "2.10", "2.10", "2.10", "青铜", "#FFFFFF");
	            hashMap.put("21", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("22", "100", "100", "100", "8.80", "2.20", "2.20", "2.20", "2.20", "青铜", "#FFFFFF");
	            hashMap.put("22", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("23", "100", "100", "100", "9.20", "2.30", "2.30", "2.30", "2.30", "青铜", "#FFFFFF");
	            hashMap.put("23", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("24", "100", "100", "100", "9.60", "2.40", "2.40", "2.40", "2.40", "青铜", "#FFFFFF");
	            hashMap.put("24", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Midpoint check: level 25 gives 25 × 0.40 = 10.00 and 25 × 0.10 = 2.50, matching
	            // the strings on this line.
	            skillLevelUpXMLBean.init("25", "100", "100", "100", "10.00", "2.50", "2.50", "2.50", "2.50", "青铜", "#FFFFFF");
	            hashMap.put("25", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("26", "100", "100", "100", "10.40", "2.60", "2.60", "2.60", "2.60", "青铜", "#FFFFFF");
	            hashMap.put("26", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("27", "100", "100", "100", "10.80", "2.70", "2.70", "2.70", "2.70", "青铜", "#FFFFFF");
	            hashMap.put("27", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The 100 band ends at level 27 after seven levels, and 110 starts here.
	            skillLevelUpXMLBean.init("28", "110", "110", "110", "11.20", "2.80", "2.80", "2.80", "2.80", "青铜", "#FFFFFF");
	            hashMap.put("28", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("29", "110", "110", "110", "11.60", "2.90", "2.90", "2.90", "2.90", "青铜", "#FFFFFF");
	            hashMap.put("29", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("30", "110", "110", "110", "12.00", "3.00", "3.00", "3.00", "3.00", "青铜", "#FFFFFF");
	            hashMap.put("30", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("31", "110", "110", "110", "12.40", "3.10", "3.10", "3.10", "3.10", "青铜", "#FFFFFF");
	            hashMap.put("31", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The 110 band covered levels 28 to 31. The 120 band starting here runs through
	            // level 42, eleven levels, and crosses the label change at 41.
	            skillLevelUpXMLBean.init("32", "120", "120", "120", "12.80", "3.20", "3.20", "3.20", "3.20", "青铜", "#FFFFFF");
	            hashMap.put("32", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("33", "120", "120", "120", "13.20", "3.30", "3.30", "3.30", "3.30", "青铜", "#FFFFFF");
	            hashMap.put("33", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("34", "120", "120", "120", "13.60", "3.40", "3.40", "3.40", "3.40", "青铜", "#FFFFFF");
	            hashMap.put("34", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("35", "120", "120", "120", "14.00", "3.50", "3.50", "3.50", "3.50", "青铜", "#FFFFFF");
	            hashMap.put("35", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("36", "120", "120", "120", "14.40", "3.60", "3.60", "3.60", "3.60", "青铜", "#FFFFFF");
	            hashMap.put("36", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("37", "120", "120", "120", "14.80", "3.70", "3.70", "3.70", "3.70", "青铜", "#FFFFFF");
	            hashMap.put("37", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("38", "120", "120", "120", "15.20", "3.80", "3.80", "3.80", "3.80", "青铜", "#FFFFFF");
	            hashMap.put("38", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("39", "120", "120", "120", "15.60", "3.90", "3.90", "3.90", "3.90", "青铜", "#FFFFFF");
	            hashMap.put("39", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 40 closes the second label group; its fifth value 16.00 is 40 × 0.40.
	            skillLevelUpXMLBean.init("40", "120", "120", "120", "16.00", "4.00", "4.00", "4.00", "4.00", "青铜", "#FFFFFF");
	            hashMap.put("40", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The label changes for levels 41 to 60, but the second to fourth values stay at
	            // 120 across the change, so a label edge does not imply a band edge.
	            skillLevelUpXMLBean.init("41", "120", "120", "120", "16.40", "4.10", "4.10", "4.10", "4.10", "白银", "#FFFFFF");
	            hashMap.put("41", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("42", "120", "120", "120", "16.80", "4.20", "4.20", "4.20", "4.20", "白银", "#FFFFFF");
	            hashMap.put("42", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The 130 band begins at level 43 and runs through 48.
	            skillLevelUpXMLBean.init("43", "130", "130", "130", "17.20", "4.30", "4.30", "4.30", "4.30", "白银", "#FFFFFF");
	            hashMap.put("43", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("44", "130", "130", "130", "17.60", "4.40", "4.40", "4.40", "4.40", "白银", "#FFFFFF");
	            hashMap.put("44", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("45", "130", "130", "130", "18.00", "4.50", "4.50", "4.50", "4.50", "白银", "#FFFFFF");
	            hashMap.put("45", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("46", "130", "130", "130", "18.40", "4.60", "4.60", "4.60", "4.60", "白银", "#FFFFFF");
	            hashMap.put("46", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("47", "130", "130", "130", "18.80", "4.70", "4.70", "4.70", "4.70", "白银", "#FFFFFF");
	            hashMap.put("47", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("48", "130", "130", "130", "19.20", "4.80", "4.80", "4.80", "4.80", "白银", "#FFFFFF");
	            hashMap.put("48", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 49 opens the 140 band, the longest of all. It covers levels 49 to 62,
	            // fourteen levels, and so spans the label change at 61.
	            skillLevelUpXMLBean.init("49", "140", "140", "140", "19.60", "4.90", "4.90", "4.90", "4.90", "白银", "#FFFFFF");
	            hashMap.put("49", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 50 is the halfway point of the numbered rows: 50 × 0.40 = 20.00 and 50 ×
	            // 0.10 = 5.00.
	            skillLevelUpXMLBean.init("50", "140", "140", "140", "20.00", "5.00", "5.00", "5.00", "5.00", "白银", "#FFFFFF");
	            hashMap.put("50", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("51", "140", "140", "140", "20.40", "5.10", "5.10", "5.10", "5.10", "白银", "#FFFFFF");
	            hashMap.put("51", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("52", "140", "140", "140", "20.80", "5.20", "5.20", "5.20", "5.20", "白银", "#FFFFFF");
	            hashMap.put("52", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("53", "140", "140", "140", "21.20", "5.30", "5.30", "5.30", "5.30", "白银", "#FFFFFF");
	            hashMap.put("53", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("54", "140", "140", "140", "21.60", "5.40", "5.40", "5.40", "5.40", "白银", "#FFFFFF");
	            hashMap.put("54", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("55", "140", "140", "140", "22.00", "5.50", "5.50", "5.50", "5.50", "白银", "#FFFFFF");
	            hashMap.put("55", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("56", "140", "140", "140", "22.40", "5.60", "5.60", "5.60", "5.60", "白银", "#FFFFFF");
	            hashMap.put("56", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("57", "140", "140", "140", "22.80", "5.70", "5.70", "5.70", "5.70", "白银", "#FFFFFF");
	            hashMap.put("57", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("58", "140", "140", "140", "23.20", "5.80", "5.80", "5.80", "5.80", "白银", "#FFFFFF");
	            hashMap.put("58", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("59", "140", "140", "140", "23.60", "5.90", "5.90", "5.90", "5.90", "白银", "#FFFFFF");
	            hashMap.put("59", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 60 ends the third label group at 24.00 and 6.00.
	            skillLevelUpXMLBean.init("60", "140", "140", "140", "24.00", "6.00", "6.00", "6.00", "6.00", "白银", "#FFFFFF");
	            hashMap.put("60", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The fourth label group starts at level 61 while the 140 band continues for two
	            // more levels.
	            skillLevelUpXMLBean.init("61", "140", "140", "140", "24.40", "6.10", "6.10", "6.10", "6.10", "黄金", "#FFFFFF");
	            hashMap.put("61", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("62", "140", "140", "140", "24.80", "6.20", "6.20", "6.20", "6.20", "黄金", "#FFFFFF");
	            hashMap.put("62", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The 150 band covers levels 63 to 75, thirteen levels.
	            skillLevelUpXMLBean.init("63", "150", "150", "150", "25.20", "6.30", "6.30", "6.30", "6.30", "黄金", "#FFFFFF");
	            hashMap.put("63", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("64", "150", "150", "150", "25.60", "6.40", "6.40", "6.40", "6.40", "黄金", "#FFFFFF");
	            hashMap.put("64", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("65", "150", "150", "150", "26.00", "6.50", "6.50", "6.50", "6.50", "黄金", "#FFFFFF");
	            hashMap.put("65", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("66", "150", "150", "150", "26.40", "6.60", "6.60", "6.60", "6.60", "黄金", "#FFFFFF");
	            hashMap.put("66", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("67", "150", "150", "150", "26.80", "6.70", "6.70", "6.70", "6.70", "黄金", "#FFFFFF");
	            hashMap.put("67", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("68", "150", "150", "150", "27.20", "6.80", "6.80", "6.80", "6.80", "黄金", "#FFFFFF");
	            hashMap.put("68", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("69", "150", "150", "150", "27.60", "6.90", "6.90", "6.90", "6.90", "黄金", "#FFFFFF");
	            hashMap.put("69", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("70", "150", "150", "150", "28.00", "7.00", "7.00", "7.00", "7.00", "黄金", "#FFFFFF");
	            hashMap.put("70", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("71", "150", "150", "150", "28.40", "7.10", "7.10", "7.10", "7.10", "黄金", "#FFFFFF");
	            hashMap.put("71", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("72", "150", "150", "150", "28.80", "7.20", "7.20", "7.20", "7.20", "黄金", "#FFFFFF");
	            hashMap.put("72", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("73", "150", "150", "150", "29.20", "7.30", "7.30", "7.30", "7.30", "黄金", "#FFFFFF");
	            hashMap.put("73", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("74", "150", "150", "150", "29.60", "7.40", "7.40", "7.40", "7.40", "黄金", "#FFFFFF");
	            hashMap.put("74", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Level 75: 75 × 0.40 = 30.00 and 75 × 0.10 = 7.50, the last row of the 150 band.
	            skillLevelUpXMLBean.init("75", "150", "150", "150", "30.00", "7.50", "7.50", "7.50", "7.50", "黄金", "#FFFFFF");
	            hashMap.put("75", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The 160 band covers levels 76 to 88, again crossing a label change, this time at
	            // 81.
	            skillLevelUpXMLBean.init("76", "160", "160", "160", "30.40", "7.60", "7.60", "7.60", "7.60", "黄金", "#FFFFFF");
	            hashMap.put("76", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("77", "160", "160", "160", "30.80", "7.70", "7.70", "7.70", "7.70", "黄金", "#FFFFFF");
	            hashMap.put("77", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("78", "160", "160", "160", "31.20", "7.80", "7.80", "7.80", "7.80", "黄金", "#FFFFFF");
	            hashMap.put("78", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("79", "160", "160", "160", "31.60", "7.90", "7.90", "7.90", "7.90", "黄金", "#FFFFFF");
	            hashMap.put("79", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("80", "160", "160", "160", "32.00", "8.00", "8.00", "8.00", "8.00", "黄金", "#FFFFFF");
	            hashMap.put("80", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The fifth label group runs from level 81 to the last row. Unlike the earlier
	            // groups it has eleven levels rather than twenty.
	            skillLevelUpXMLBean.init("81", "160", "160", "160", "32.40", "8.10", "8.10", "8.10", "8.10", "钻石", "#FFFFFF");
	            hashMap.put("81", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("82", "160", "160", "160", "32.80", "8.20", "8.20", "8.20", "8.20", "钻石", "#FFFFFF");
	            hashMap.put("82", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("83", "160", "160", "160", "33.20", "8.30", "8.30", "8.30", "8.30", "钻石", "#FFFFFF");
	            hashMap.put("83", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("84", "160", "160", "160", "33.60", "8.40", "8.40", "8.40", "8.40", "钻石", "#FFFFFF");
	            hashMap.put("84", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("85", "160", "160", "160", "34.00", "8.50", "8.50", "8.50", "8.50", "钻石", "#FFFFFF");
	            hashMap.put("85", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("86", "160", "160", "160", "34.40", "8.60", "8.60", "8.60", "8.60", "钻石", "#FFFFFF");
	            hashMap.put("86", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("87", "160", "160", "160", "34.80", "8.70", "8.70", "8.70", "8.70", "钻石", "#FFFFFF");
	            hashMap.put("87", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("88", "160", "160", "160", "35.20", "8.80", "8.80", "8.80", "8.80", "钻石", "#FFFFFF");
	            hashMap.put("88", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // The 170 band starts at level 89 and reaches only level 91, where the table ends.
	            skillLevelUpXMLBean.init("89", "170", "170", "170", "35.60", "8.90", "8.90", "8.90", "8.90", "钻石", "#FFFFFF");
	            hashMap.put("89", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            skillLevelUpXMLBean.init("90", "170", "170", "170", "36.00", "9.00", "9.00", "9.00", "9.00", "钻石", "#FFFFFF");
	            hashMap.put("90", skillLevelUpXMLBean);
	            skillLevelUpXMLBean = new SkillLevelUpXMLBean();
	            // Highest numbered level. No entry exists for any level above 91 other than the
	            // "1000" key, so a lookup for one gets whatever HashMap gives for a missing key.
	            skillLevelUpXMLBean.init("91", "170", "170", "170", "36.40", "9.10", "9.10", "9.10", "9.10", "钻石", "#FFFFFF");
	            hashMap.put("91", skillLevelUpXMLBean);
			}catch(Exception e){
				// Logs the message and stack trace with Unity's Debug.Log and does not rethrow, so
				// callers can tell a full table from a partial one only by checking its contents.
				Debug.Log(e.Message+"\n"+e.StackTrace);
			}
			// Reached both after success and after a caught exception. In the second case the map
			// holds only the entries put before the failing call.
			return hashMap;
		}
	}
}
