/*
 * Builds a fixed lookup table of upgrade rows from string literals written into the code, with no
 * file or XML input read at run time. The single method parser creates an empty HashMap, makes one
 * GunLevelUpXMLBean per row, fills it through init with thirteen string arguments and stores it
 * with put under the same code it gets as its first argument. Rows come in five groups of sixteen,
 * one group per second-argument code, and each group holds four values of the fifth argument times
 * four values of the seventh. The class keeps no state, so the map is rebuilt from scratch on
 * every call.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	/// <summary>
	/// 类说明 炮塔模块数据
	/// </summary>

	public class GunLevelUpXMLBeanParser
	{

		/// <summary>
		/// The constructor does nothing and the instance has no fields, so one object can call
		/// parser any number of times, and each call returns a new, independent map.
		/// </summary>
		public GunLevelUpXMLBeanParser ()
		{

		}

		/// <summary>
		/// Returns the table keyed by row code, with 80 entries when every init and put succeeds.
		/// Nothing is cached: each call allocates eighty new beans and a new map. If any step
		/// throws, the exception is logged and the map is returned holding only the rows stored
		/// before the failure, so a caller can tell a partial table from a full one only by
		/// checking which keys are present.
		/// </summary>
		public HashMap parser ()
		{
			// The map is created before the try block, so it exists and is returned even when
			// filling it fails; an exception thrown by this constructor itself is not caught here
			// and reaches the caller. The null argument is passed straight to the HashMap
			// constructor.
			HashMap map = new HashMap (null);
			// Every row below follows the same three steps: create a bean, call init, then put it
			// under the code repeated from init's first argument. Keeping the key and that first
			// argument identical is what ties a lookup key to its row; editing one without the
			// other puts them out of step.
			try 
			{
				// First group, second argument "WQ1002". Each key is that code plus two digits,
				// the fifth argument and then the seventh. Example: the third row of this group
				// has fifth argument "1" and seventh "3", so its key is "WQ1002" + "1" + "3" =
				// "WQ100213".
				GunLevelUpXMLBean bean1 = new GunLevelUpXMLBean ();
				// Within each run of four rows that share a fifth argument, the eighth and ninth
				// arguments chain: each row's ninth value is the next row's eighth, giving 0→500,
				// 500→1500, 1500→3000. The eleventh and twelfth chain the same way, 10→20, 20→30,
				// 30→50. The thirteenth is "10" in all eighty rows. All values are passed as
				// strings; no number is parsed in this method.
				bean1.init ("WQ100211", "WQ1002", "机枪", "0.5", "1", "火力部件", "1", "0", "500", "攻击力", "10", "20", "10");
				map.put ("WQ100211", bean1);
				GunLevelUpXMLBean bean2 = new GunLevelUpXMLBean ();
				bean2.init ("WQ100212", "WQ1002", "机枪", "0.5", "1", "火力部件", "2", "500", "1500", "攻击力", "20", "30", "10");
				map.put ("WQ100212", bean2);
				GunLevelUpXMLBean bean3 = new GunLevelUpXMLBean ();
				bean3.init ("WQ100213", "WQ1002", "机枪", "0.5", "1", "火力部件", "3", "1500", "3000", "攻击力", "30", "50", "10");
				map.put ("WQ100213", bean3);
				GunLevelUpXMLBean bean4 = new GunLevelUpXMLBean ();
				// Fourth row of the run: the eighth and ninth arguments are both "3000" and the
				// eleventh and twelfth are both "50", so here the upper value equals the lower
				// one, unlike the three rows before it.
				bean4.init ("WQ100214", "WQ1002", "机枪", "0.5", "1", "火力部件", "4", "3000", "3000", "攻击力", "50", "50", "10");
				map.put ("WQ100214", bean4);
				GunLevelUpXMLBean bean5 = new GunLevelUpXMLBean ();
				// The fifth argument moves to "2" and the sixth and tenth labels change with it;
				// the seventh restarts at "1" and the numeric columns repeat the progression of
				// the first run. Each fifth-argument value is paired with the same sixth and tenth
				// labels in all five groups.
				bean5.init ("WQ100221", "WQ1002", "机枪", "0.5", "2", "枪膛部件", "1", "0", "500", "射速", "10", "20", "10");
				map.put ("WQ100221", bean5);
				GunLevelUpXMLBean bean6 = new GunLevelUpXMLBean ();
				bean6.init ("WQ100222", "WQ1002", "机枪", "0.5", "2", "枪膛部件", "2", "500", "1500", "射速", "20", "30", "10");
				map.put ("WQ100222", bean6);
				GunLevelUpXMLBean bean7 = new GunLevelUpXMLBean ();
				bean7.init ("WQ100223", "WQ1002", "机枪", "0.5", "2", "枪膛部件", "3", "1500", "3000", "射速", "30", "50", "10");
				map.put ("WQ100223", bean7);
				GunLevelUpXMLBean bean8 = new GunLevelUpXMLBean ();
				bean8.init ("WQ100224", "WQ1002", "机枪", "0.5", "2", "枪膛部件", "4", "3000", "3000", "射速", "50", "50", "10");
				map.put ("WQ100224", bean8);
				GunLevelUpXMLBean bean9 = new GunLevelUpXMLBean ();
				bean9.init ("WQ100231", "WQ1002", "机枪", "0.5", "3", "瞄准镜部件", "1", "0", "500", "精确", "10", "20", "10");
				map.put ("WQ100231", bean9);
				GunLevelUpXMLBean bean10 = new GunLevelUpXMLBean ();
				bean10.init ("WQ100232", "WQ1002", "机枪", "0.5", "3", "瞄准镜部件", "2", "500", "1500", "精确", "20", "30", "10");
				map.put ("WQ100232", bean10);
				GunLevelUpXMLBean bean11 = new GunLevelUpXMLBean ();
				bean11.init ("WQ100233", "WQ1002", "机枪", "0.5", "3", "瞄准镜部件", "3", "1500", "3000", "精确", "30", "50", "10");
				map.put ("WQ100233", bean11);
				GunLevelUpXMLBean bean12 = new GunLevelUpXMLBean ();
				bean12.init ("WQ100234", "WQ1002", "机枪", "0.5", "3", "瞄准镜部件", "4", "3000", "3000", "精确", "50", "50", "10");
				map.put ("WQ100234", bean12);
				GunLevelUpXMLBean bean13 = new GunLevelUpXMLBean ();
				// Last run of the first group, fifth argument "4"; after it the group's sixteen
				// keys are WQ1002 followed by 11–14, 21–24, 31–34 and 41–44.
				bean13.init ("WQ100241", "WQ1002", "机枪", "0.5", "4", "弹夹部件", "1", "0", "500", "弹容", "10", "20", "10");
				map.put ("WQ100241", bean13);
				GunLevelUpXMLBean bean14 = new GunLevelUpXMLBean ();
				bean14.init ("WQ100242", "WQ1002", "机枪", "0.5", "4", "弹夹部件", "2", "500", "1500", "弹容", "20", "30", "10");
				map.put ("WQ100242", bean14);
				GunLevelUpXMLBean bean15 = new GunLevelUpXMLBean ();
				bean15.init ("WQ100243", "WQ1002", "机枪", "0.5", "4", "弹夹部件", "3", "1500", "3000", "弹容", "30", "50", "10");
				map.put ("WQ100243", bean15);
				GunLevelUpXMLBean bean16 = new GunLevelUpXMLBean ();
				bean16.init ("WQ100244", "WQ1002", "机枪", "0.5", "4", "弹夹部件", "4", "3000", "3000", "弹容", "50", "50", "10");
				map.put ("WQ100244", bean16);
				GunLevelUpXMLBean bean17 = new GunLevelUpXMLBean ();
				// Second group, code "WQ1005". Apart from the key and first two arguments, only
				// the third and fourth arguments differ from the first group; the per-run labels
				// and numeric columns are identical, so a change to the progression has to be
				// repeated in every group to keep them alike.
				bean17.init ("WQ100511", "WQ1005", "榴弹枪", "1", "1", "火力部件", "1", "0", "500", "攻击力", "10", "20", "10");
				map.put ("WQ100511", bean17);
				GunLevelUpXMLBean bean18 = new GunLevelUpXMLBean ();
				bean18.init ("WQ100512", "WQ1005", "榴弹枪", "1", "1", "火力部件", "2", "500", "1500", "攻击力", "20", "30", "10");
				map.put ("WQ100512", bean18);
				GunLevelUpXMLBean bean19 = new GunLevelUpXMLBean ();
				bean19.init ("WQ100513", "WQ1005", "榴弹枪", "1", "1", "火力部件", "3", "1500", "3000", "攻击力", "30", "50", "10");
				map.put ("WQ100513", bean19);
				GunLevelUpXMLBean bean20 = new GunLevelUpXMLBean ();
				bean20.init ("WQ100514", "WQ1005", "榴弹枪", "1", "1", "火力部件", "4", "3000", "3000", "攻击力", "50", "50", "10");
				map.put ("WQ100514", bean20);
				GunLevelUpXMLBean bean21 = new GunLevelUpXMLBean ();
				bean21.init ("WQ100521", "WQ1005", "榴弹枪", "1", "2", "枪膛部件", "1", "0", "500", "射速", "10", "20", "10");
				map.put ("WQ100521", bean21);
				GunLevelUpXMLBean bean22 = new GunLevelUpXMLBean ();
				bean22.init ("WQ100522", "WQ1005", "榴弹枪", "1", "2", "枪膛部件", "2", "500", "1500", "射速", "20", "30", "10");
				map.put ("WQ100522", bean22);
				GunLevelUpXMLBean bean23 = new GunLevelUpXMLBean ();
				bean23.init ("WQ100523", "WQ1005", "榴弹枪", "1", "2", "枪膛部件", "3", "1500", "3000", "射速", "30", "50", "10");
				map.put ("WQ100523", bean23);
				GunLevelUpXMLBean bean24 = new GunLevelUpXMLBean ();
				bean24.init ("WQ100524", "WQ1005", "榴弹枪", "1", "2", "枪膛部件", "4", "3000", "3000", "射速", "50", "50", "10");
				map.put ("WQ100524", bean24);
				GunLevelUpXMLBean bean25 = new GunLevelUpXMLBean ();
				bean25.init ("WQ100531", "WQ1005", "榴弹枪", "1", "3", "瞄准镜部件", "1", "0", "500", "精确", "10", "20", "10");
				map.put ("WQ100531", bean25);
				GunLevelUpXMLBean bean26 = new GunLevelUpXMLBean ();
				bean26.init ("WQ100532", "WQ1005", "榴弹枪", "1", "3", "瞄准镜部件", "2", "500", "1500", "精确", "20", "30", "10");
				map.put ("WQ100532", bean26);
				GunLevelUpXMLBean bean27 = new GunLevelUpXMLBean ();
				bean27.init ("WQ100533", "WQ1005", "榴弹枪", "1", "3", "瞄准镜部件", "3", "1500", "3000", "精确", "30", "50", "10");
				map.put ("WQ100533", bean27);
				GunLevelUpXMLBean bean28 = new GunLevelUpXMLBean ();
				bean28.init ("WQ100534", "WQ1005", "榴弹枪", "1", "3", "瞄准镜部件", "4", "3000", "3000", "精确", "50", "50", "10");
				map.put ("WQ100534", bean28);
				GunLevelUpXMLBean bean29 = new GunLevelUpXMLBean ();
				bean29.init ("WQ100541", "WQ1005", "榴弹枪", "1", "4", "弹夹部件", "1", "0", "500", "弹容", "10", "20", "10");
				map.put ("WQ100541", bean29);
				GunLevelUpXMLBean bean30 = new GunLevelUpXMLBean ();
				bean30.init ("WQ100542", "WQ1005", "榴弹枪", "1", "4", "弹夹部件", "2", "500", "1500", "弹容", "20", "30", "10");
				map.put ("WQ100542", bean30);
				GunLevelUpXMLBean bean31 = new GunLevelUpXMLBean ();
				bean31.init ("WQ100543", "WQ1005", "榴弹枪", "1", "4", "弹夹部件", "3", "1500", "3000", "弹容", "30", "50", "10");
				map.put ("WQ100543", bean31);
				GunLevelUpXMLBean bean32 = new GunLevelUpXMLBean ();
				bean32.init ("WQ100544", "WQ1005", "榴弹枪", "1", "4", "弹夹部件", "4", "3000", "3000", "弹容", "50", "50", "10");
				map.put ("WQ100544", bean32);
				GunLevelUpXMLBean bean33 = new GunLevelUpXMLBean ();
				// Third group, code "WQ1004", written after "WQ1005"; nothing in this method sorts
				// the groups by code. Its fourth argument is "1.5", against "0.5" for WQ1002 and
				// "1" for WQ1005; within a group that argument is the same on all sixteen rows.
				bean33.init ("WQ100411", "WQ1004", "喷火枪", "1.5", "1", "火力部件", "1", "0", "500", "攻击力", "10", "20", "10");
				map.put ("WQ100411", bean33);
				GunLevelUpXMLBean bean34 = new GunLevelUpXMLBean ();
				bean34.init ("WQ100412", "WQ1004", "喷火枪", "1.5", "1", "火力部件", "2", "500", "1500", "攻击力", "20", "30", "10");
				map.put ("WQ100412", bean34);
				GunLevelUpXMLBean bean35 = new GunLevelUpXMLBean ();
				bean35.init ("WQ100413", "WQ1004", "喷火枪", "1.5", "1", "火力部件", "3", "1500", "3000", "攻击力", "30", "50", "10");
				map.put ("WQ100413", bean35);
				GunLevelUpXMLBean bean36 = new GunLevelUpXMLBean ();
				bean36.init ("WQ100414", "WQ1004", "喷火枪", "1.5", "1", "火力部件", "4", "3000", "3000", "攻击力", "50", "50", "10");
				map.put ("WQ100414", bean36);
				GunLevelUpXMLBean bean37 = new GunLevelUpXMLBean ();
				bean37.init ("WQ100421", "WQ1004", "喷火枪", "1.5", "2", "枪膛部件", "1", "0", "500", "射速", "10", "20", "10");
				map.put ("WQ100421", bean37);
				GunLevelUpXMLBean bean38 = new GunLevelUpXMLBean ();
				bean38.init ("WQ100422", "WQ1004", "喷火枪", "1.5", "2", "枪膛部件", "2", "500", "1500", "射速", "20", "30", "10");
				map.put ("WQ100422", bean38);
				GunLevelUpXMLBean bean39 = new GunLevelUpXMLBean ();
				bean39.init ("WQ100423", "WQ1004", "喷火枪", "1.5", "2", "枪膛部件", "3", "1500", "3000", "射速", "30", "50", "10");
				map.put ("WQ100423", bean39);
				GunLevelUpXMLBean bean40 = new GunLevelUpXMLBean ();
				bean40.init ("WQ100424", "WQ1004", "喷火枪", "1.5", "2", "枪膛部件", "4", "3000", "3000", "射速", "50", "50", "10");
				map.put ("WQ100424", bean40);
				GunLevelUpXMLBean bean41 = new GunLevelUpXMLBean ();
				bean41.init ("WQ100431", "WQ1004", "喷火枪", "1.5", "3", "瞄准镜部件", "1", "0", "500", "精确", "10", "20", "10");
				map.put ("WQ100431", bean41);
				GunLevelUpXMLBean bean42 = new GunLevelUpXMLBean ();
				bean42.init ("WQ100432", "WQ1004", "喷火枪", "1.5", "3", "瞄准镜部件", "2", "500", "1500", "精确", "20", "30", "10");
				map.put ("WQ100432", bean42);
				GunLevelUpXMLBean bean43 = new GunLevelUpXMLBean ();
				bean43.init ("WQ100433", "WQ1004", "喷火枪", "1.5", "3", "瞄准镜部件", "3", "1500", "3000", "精确", "30", "50", "10");
				map.put ("WQ100433", bean43);
				GunLevelUpXMLBean bean44 = new GunLevelUpXMLBean ();
				bean44.init ("WQ100434", "WQ1004", "喷火枪", "1.5", "3", "瞄准镜部件", "4", "3000", "3000", "精确", "50", "50", "10");
				map.put ("WQ100434", bean44);
				GunLevelUpXMLBean bean45 = new GunLevelUpXMLBean ();
				bean45.init ("WQ100441", "WQ1004", "喷火枪", "1.5", "4", "弹夹部件", "1", "0", "500", "弹容", "10", "20", "10");
				map.put ("WQ100441", bean45);
				GunLevelUpXMLBean bean46 = new GunLevelUpXMLBean ();
				bean46.init ("WQ100442", "WQ1004", "喷火枪", "1.5", "4", "弹夹部件", "2", "500", "1500", "弹容", "20", "30", "10");
				map.put ("WQ100442", bean46);
				GunLevelUpXMLBean bean47 = new GunLevelUpXMLBean ();
				bean47.init ("WQ100443", "WQ1004", "喷火枪", "1.5", "4", "弹夹部件", "3", "1500", "3000", "弹容", "30", "50", "10");
				map.put ("WQ100443", bean47);
				GunLevelUpXMLBean bean48 = new GunLevelUpXMLBean ();
				bean48.init ("WQ100444", "WQ1004", "喷火枪", "1.5", "4", "弹夹部件", "4", "3000", "3000", "弹容", "50", "50", "10");
				map.put ("WQ100444", bean48);
				GunLevelUpXMLBean bean49 = new GunLevelUpXMLBean ();
				// Fourth group, "WQ1006", with fourth argument "1" like WQ1005; keys follow the
				// same code-plus-two-digits rule, for example "WQ100624" for fifth argument "2"
				// and seventh "4".
				bean49.init ("WQ100611", "WQ1006", "暴击大剑", "1", "1", "火力部件", "1", "0", "500", "攻击力", "10", "20", "10");
				map.put ("WQ100611", bean49);
				GunLevelUpXMLBean bean50 = new GunLevelUpXMLBean ();
				bean50.init ("WQ100612", "WQ1006", "暴击大剑", "1", "1", "火力部件", "2", "500", "1500", "攻击力", "20", "30", "10");
				map.put ("WQ100612", bean50);
				GunLevelUpXMLBean bean51 = new GunLevelUpXMLBean ();
				bean51.init ("WQ100613", "WQ1006", "暴击大剑", "1", "1", "火力部件", "3", "1500", "3000", "攻击力", "30", "50", "10");
				map.put ("WQ100613", bean51);
				GunLevelUpXMLBean bean52 = new GunLevelUpXMLBean ();
				bean52.init ("WQ100614", "WQ1006", "暴击大剑", "1", "1", "火力部件", "4", "3000", "3000", "攻击力", "50", "50", "10");
				map.put ("WQ100614", bean52);
				GunLevelUpXMLBean bean53 = new GunLevelUpXMLBean ();
				bean53.init ("WQ100621", "WQ1006", "暴击大剑", "1", "2", "枪膛部件", "1", "0", "500", "射速", "10", "20", "10");
				map.put ("WQ100621", bean53);
				GunLevelUpXMLBean bean54 = new GunLevelUpXMLBean ();
				bean54.init ("WQ100622", "WQ1006", "暴击大剑", "1", "2", "枪膛部件", "2", "500", "1500", "射速", "20", "30", "10");
				map.put ("WQ100622", bean54);
				GunLevelUpXMLBean bean55 = new GunLevelUpXMLBean ();
				bean55.init ("WQ100623", "WQ1006", "暴击大剑", "1", "2", "枪膛部件", "3", "1500", "3000", "射速", "30", "50", "10");
				map.put ("WQ100623", bean55);
				GunLevelUpXMLBean bean56 = new GunLevelUpXMLBean ();
				bean56.init ("WQ100624", "WQ1006", "暴击大剑", "1", "2", "枪膛部件", "4", "3000", "3000", "射速", "50", "50", "10");
				map.put ("WQ100624", bean56);
				GunLevelUpXMLBean bean57 = new GunLevelUpXMLBean ();
				bean57.init ("WQ100631", "WQ1006", "暴击大剑", "1", "3", "瞄准镜部件", "1", "0", "500", "精确", "10", "20", "10");
				map.put ("WQ100631", bean57);
				GunLevelUpXMLBean bean58 = new GunLevelUpXMLBean ();
				bean58.init ("WQ100632", "WQ1006", "暴击大剑", "1", "3", "瞄准镜部件", "2", "500", "1500", "精确", "20", "30", "10");
				map.put ("WQ100632", bean58);
				GunLevelUpXMLBean bean59 = new GunLevelUpXMLBean ();
				bean59.init ("WQ100633", "WQ1006", "暴击大剑", "1", "3", "瞄准镜部件", "3", "1500", "3000", "精确", "30", "50", "10");
				map.put ("WQ100633", bean59);
				GunLevelUpXMLBean bean60 = new GunLevelUpXMLBean ();
				bean60.init ("WQ100634", "WQ1006", "暴击大剑", "1", "3", "瞄准镜部件", "4", "3000", "3000", "精确", "50", "50", "10");
				map.put ("WQ100634", bean60);
				GunLevelUpXMLBean bean61 = new GunLevelUpXMLBean ();
				bean61.init ("WQ100641", "WQ1006", "暴击大剑", "1", "4", "弹夹部件", "1", "0", "500", "弹容", "10", "20", "10");
				map.put ("WQ100641", bean61);
				GunLevelUpXMLBean bean62 = new GunLevelUpXMLBean ();
				bean62.init ("WQ100642", "WQ1006", "暴击大剑", "1", "4", "弹夹部件", "2", "500", "1500", "弹容", "20", "30", "10");
				map.put ("WQ100642", bean62);
				GunLevelUpXMLBean bean63 = new GunLevelUpXMLBean ();
				bean63.init ("WQ100643", "WQ1006", "暴击大剑", "1", "4", "弹夹部件", "3", "1500", "3000", "弹容", "30", "50", "10");
				map.put ("WQ100643", bean63);
				GunLevelUpXMLBean bean64 = new GunLevelUpXMLBean ();
				bean64.init ("WQ100644", "WQ1006", "暴击大剑", "1", "4", "弹夹部件", "4", "3000", "3000", "弹容", "50", "50", "10");
				map.put ("WQ100644", bean64);
				GunLevelUpXMLBean bean65 = new GunLevelUpXMLBean ();
				// Fifth and last group, "WQ1007". Its keys, like all the others, are distinct, so
				// no two puts in this method use the same key.
				bean65.init ("WQ100711", "WQ1007", "魔抗大剑", "1", "1", "火力部件", "1", "0", "500", "攻击力", "10", "20", "10");
				map.put ("WQ100711", bean65);
				GunLevelUpXMLBean bean66 = new GunLevelUpXMLBean ();
				bean66.init ("WQ100712", "WQ1007", "魔抗大剑", "1", "1", "火力部件", "2", "500", "1500", "攻击力", "20", "30", "10");
				map.put ("WQ100712", bean66);
				GunLevelUpXMLBean bean67 = new GunLevelUpXMLBean ();
				bean67.init ("WQ100713", "WQ1007", "魔抗大剑", "1", "1", "火力部件", "3", "1500", "3000", "攻击力", "30", "50", "10");
				map.put ("WQ100713", bean67);
				GunLevelUpXMLBean bean68 = new GunLevelUpXMLBean ();
				bean68.init ("WQ100714", "WQ1007", "魔抗大剑", "1", "1", "火力部件", "4", "3000", "3000", "攻击力", "50", "50", "10");
				map.put ("WQ100714", bean68);
				GunLevelUpXMLBean bean69 = new GunLevelUpXMLBean ();
				bean69.init ("WQ100721", "WQ1007", "魔抗大剑", "1", "2", "枪膛部件", "1", "0", "500", "射速", "10", "20", "10");
				map.put ("WQ100721", bean69);
				GunLevelUpXMLBean bean70 = new GunLevelUpXMLBean ();
				bean70.init ("WQ100722", "WQ1007", "魔抗大剑", "1", "2", "枪膛部件", "2", "500", "1500", "射速", "20", "30", "10");
				map.put ("WQ100722", bean70);
				GunLevelUpXMLBean bean71 = new GunLevelUpXMLBean ();
				bean71.init ("WQ100723", "WQ1007", "魔抗大剑", "1", "2", "枪膛部件", "3", "1500", "3000", "射速", "30", "50", "10");
				map.put ("WQ100723", bean71);
				GunLevelUpXMLBean bean72 = new GunLevelUpXMLBean ();
				bean72.init ("WQ100724", "WQ1007", "魔抗大剑", "1", "2", "枪膛部件", "4", "3000", "3000", "射速", "50", "50", "10");
				map.put ("WQ100724", bean72);
				GunLevelUpXMLBean bean73 = new GunLevelUpXMLBean ();
				bean73.init ("WQ100731", "WQ1007", "魔抗大剑", "1", "3", "瞄准镜部件", "1", "0", "500", "精确", "10", "20", "10");
				map.put ("WQ100731", bean73);
				GunLevelUpXMLBean bean74 = new GunLevelUpXMLBean ();
				bean74.init ("WQ100732", "WQ1007", "魔抗大剑", "1", "3", "瞄准镜部件", "2", "500", "1500", "精确", "20", "30", "10");
				map.put ("WQ100732", bean74);
				GunLevelUpXMLBean bean75 = new GunLevelUpXMLBean ();
				bean75.init ("WQ100733", "WQ1007", "魔抗大剑", "1", "3", "瞄准镜部件", "3", "1500", "3000", "精确", "30", "50", "10");
				map.put ("WQ100733", bean75);
				GunLevelUpXMLBean bean76 = new GunLevelUpXMLBean ();
				bean76.init ("WQ100734", "WQ1007", "魔抗大剑", "1", "3", "瞄准镜部件", "4", "3000", "3000", "精确", "50", "50", "10");
				map.put ("WQ100734", bean76);
				GunLevelUpXMLBean bean77 = new GunLevelUpXMLBean ();
				bean77.init ("WQ100741", "WQ1007", "魔抗大剑", "1", "4", "弹夹部件", "1", "0", "500", "弹容", "10", "20", "10");
				map.put ("WQ100741", bean77);
				GunLevelUpXMLBean bean78 = new GunLevelUpXMLBean ();
				bean78.init ("WQ100742", "WQ1007", "魔抗大剑", "1", "4", "弹夹部件", "2", "500", "1500", "弹容", "20", "30", "10");
				map.put ("WQ100742", bean78);
				GunLevelUpXMLBean bean79 = new GunLevelUpXMLBean ();
				bean79.init ("WQ100743", "WQ1007", "魔抗大剑", "1", "4", "弹夹部件", "3", "1500", "3000", "弹容", "30", "50", "10");
				map.put ("WQ100743", bean79);
				GunLevelUpXMLBean bean80 = new GunLevelUpXMLBean ();
				bean80.init ("WQ100744", "WQ1007", "魔抗大剑", "1", "4", "弹夹部件", "4", "3000", "3000", "弹容", "50", "50", "10");
				// Final put; reaching the end of the try block means all 80 rows were stored
				// without an exception.
				map.put ("WQ100744", bean80);
			} 
			catch (Exception e) 
			{				
				// Any exception from a bean constructor, init or put lands here. It is only logged
				// through Unity's Debug.Log with its message and stack trace, not rethrown, and
				// the rows already stored stay in the map.
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			// Returned whether or not the try block finished, so the result is never null but may
			// hold fewer than 80 rows.
			return map;
		}

	
	}
}
