/*
 * Builds a fresh HashMap of 82 ShopGoodsListBean records on every call to parser. Every value
 * passed in is a fixed string written into the code, either a literal or string.Empty. Each record
 * is created, filled by one positional init call of 38 strings, and stored under a key equal to
 * its own first argument. Rows sit in blocks that share the same second argument, such as
 * ZhuangShi, XiTong, JunShi, ShiBing, WuQi or BaoShi, and a few JunShi rows hold another row's key
 * as a value. The class keeps no fields, so each call repeats the whole build; if a step inside
 * the try throws, the exception is logged and the partly filled map is returned.
 */
using System;
using System.IO;

using UnityEngine;


using ICSharpCode.SharpZipLib.Zip;

using FileUtils = System.IO.File;

using JsonFx.Json;

namespace VelteLix
{
	/// <summary>
	/// Holds the goods table as code rather than data. It has no fields and the constructor does
	/// nothing, so any instance gives the same result from parser and no setup call is needed
	/// first.
	/// </summary>
	public class ShopGoodsListBeanParser
	{
		/// <summary>
		/// Empty on purpose of the shown code: all the work happens in parser, which builds
		/// everything from scratch each time it runs.
		/// </summary>
		public ShopGoodsListBeanParser()
		{
		}

		/// <summary>
		/// Returns a map from item key to ShopGoodsListBean. Each row follows the same three steps:
		/// create a bean, fill it with init, then put it under the same string as init's first
		/// argument. A new row needs all three steps, with its put placed before the return inside
		/// the try. Argument positions below are counted from 1 in the init call, and a row must
		/// keep the 38-argument layout because init reads its values by position.
		/// </summary>
		public HashMap parser()
		{
			// Created outside the try so that the catch path still has a map to return. As a
			// result, the caller gets a map even when the build fails partway. This constructor
			// call is itself outside the try, so anything it throws reaches the caller instead of
			// being logged.
			HashMap map = new HashMap(null);

			// Covers every bean creation, init call and put. A throw at any row stops the build at
			// that row, and no later rows are added.
			try 
			{
				// ZhuangShi rows. Position 5 is a count-like text with a trailing space ("1 ") and
				// position 7 is a price-like text such as "100.00 ", also with a trailing space.
				// Both are handed to init exactly as written, so any trimming or number parsing is
				// left to the bean.
				ShopGoodsListBean goods0 = new ShopGoodsListBean();
				// Across the three ZhuangShi rows, several values change together: position 5 goes
				// "1 ", "2 ", "3 "; position 7 goes "100.00 ", "200.00 ", "700.00 "; position 8
				// gains an A or B suffix; position 27 goes 4, 5, 6; position 32 goes 300, 100,
				// 100.
				goods0.init("10001","ZhuangShi","大树1","大树1","1 ","Y","100.00 ","SC_SongShu",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","N","N","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"BianFuGuai2","物件介绍");
				// The put key is always the same string as the bean's first init argument in this
				// method, so a lookup by the id stored on the bean finds the same bean. No two
				// rows here use the same key.
				map.put("10001",goods0);
				ShopGoodsListBean goods1 = new ShopGoodsListBean();
				goods1.init("10002","ZhuangShi","大树2","大树2","2 ","Y","200.00 ","SC_SongShuA",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","N","N","Y","0","0","Y","40","5","0","1","1","10","100",string.Empty,string.Empty,string.Empty,string.Empty,"DiYuHuoYan2","物件介绍");
				map.put("10002",goods1);
				ShopGoodsListBean goods2 = new ShopGoodsListBean();
				goods2.init("10003","ZhuangShi","大树3","大树3","3 ","Y","700.00 ","SC_SongShuB",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","N","N","Y","0","0","Y","40","6","0","1","1","10","100",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","物件介绍");
				map.put("10003",goods2);
				ShopGoodsListBean goods3 = new ShopGoodsListBean();
				// XiTong rows S1001 to S1008. All six flag slots, positions 17 to 22, are "N" for
				// S1001. The later XiTong rows switch on position 20, and some also position 21.
				// S1001 and S1002 carry "50" at position 26, where the rest of the block carries
				// "40".
				goods3.init("S1001","XiTong","市政厅","市政厅","1 ","Y","100.00 ","SC_ChengBao",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","N","N","N","0","0","Y","50","6","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","物件介绍");
				map.put("S1001",goods3);
				ShopGoodsListBean goods4 = new ShopGoodsListBean();
				goods4.init("S1002","XiTong","警局","警局","1 ","Y","500.00 ","SC_BingYing",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","0","Y","50","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","物件介绍");
				map.put("S1002",goods4);
				ShopGoodsListBean goods5 = new ShopGoodsListBean();
				// S1003 and S1007 are the only XiTong rows with "40" at position 24 instead of
				// "0". They also share position 37 ("JiTanWuShi2") and the flag pattern
				// N,N,N,Y,Y,N.
				goods5.init("S1003","XiTong","民居","民居","1 ","Y","900.00 ","SC_MinJu",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","40","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","物件介绍");
				map.put("S1003",goods5);
				ShopGoodsListBean goods6 = new ShopGoodsListBean();
				goods6.init("S1004","XiTong","通缉令张贴版","通缉令张贴版","1 ","Y","900.00 ","SC_YingXiongJiTan",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("S1004",goods6);
				ShopGoodsListBean goods7 = new ShopGoodsListBean();
				goods7.init("S1005","XiTong","障碍酒桶3","障碍酒桶3","1 ","Y","900.00 ","RS_FightCube3",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("S1005",goods7);
				ShopGoodsListBean goods8 = new ShopGoodsListBean();
				goods8.init("S1006","XiTong","炮塔研究所","炮塔研究所","1 ","Y","900.00 ","SC_TowerLevelUp",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("S1006",goods8);
				ShopGoodsListBean goods9 = new ShopGoodsListBean();
				goods9.init("S1007","XiTong","军费所","军费所","1 ","Y","900.00 ","SC_MoFaTa",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","40","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","物件介绍");
				map.put("S1007",goods9);
				ShopGoodsListBean goods10 = new ShopGoodsListBean();
				goods10.init("S1008","XiTong","科技所","科技所","1 ","Y","900.00 ","SC_PaoTa",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("S1008",goods10);
				ShopGoodsListBean goods11 = new ShopGoodsListBean();
				// ZhangAi rows ZA001 to ZA003 all use "SR_RoadWalkable" at position 8. They are
				// identical apart from their keys and position 6, which is "Y" for ZA001 and "N"
				// for the other two.
				goods11.init("ZA001","ZhangAi","障碍","障碍","1 ","Y","900.00 ","SR_RoadWalkable",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("ZA001",goods11);
				ShopGoodsListBean goods12 = new ShopGoodsListBean();
				goods12.init("ZA002","ZhangAi","障碍","障碍","1 ","N","900.00 ","SR_RoadWalkable",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("ZA002",goods12);
				ShopGoodsListBean goods13 = new ShopGoodsListBean();
				goods13.init("ZA003","ZhangAi","障碍","障碍","1 ","N","900.00 ","SR_RoadWalkable",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("ZA003",goods13);
				ShopGoodsListBean goods14 = new ShopGoodsListBean();
				// EditorRoad rows. Unlike the rows above, position 3 holds an English word while
				// position 4 holds different display text. Position 8 is empty, and position 32 is
				// "0" where every row outside the EditorRoad and SceneWalkable blocks carries a
				// positive value there.
				goods14.init("ER001","EditorRoad","CancelRoad","移动场景","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","物件介绍");
				map.put("ER001",goods14);
				ShopGoodsListBean goods15 = new ShopGoodsListBean();
				// ER002 and ER003 differ from ER001 only in keys, positions 3 and 4, and position
				// 37. Every other value, including the five "Y" flags at positions 18 to 22, is
				// shared.
				goods15.init("ER002","EditorRoad","DelRoad","填路","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","物件介绍");
				map.put("ER002",goods15);
				ShopGoodsListBean goods16 = new ShopGoodsListBean();
				goods16.init("ER003","EditorRoad","AddRoad","修路","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","物件介绍");
				map.put("ER003",goods16);
				ShopGoodsListBean goods17 = new ShopGoodsListBean();
				// SceneWalkable rows SW001 to SW005 follow the EditorRoad layout: English word at
				// position 3, empty position 8, "0" at position 32. SW001 repeats ER001's position
				// 4 text, so display text alone does not identify a row; the key does.
				goods17.init("SW001","SceneWalkable","CancelWalkable","移动场景","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","物件介绍");
				map.put("SW001",goods17);
				ShopGoodsListBean goods18 = new ShopGoodsListBean();
				goods18.init("SW002","SceneWalkable","AddNoWalkable","添加障碍","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","物件介绍");
				map.put("SW002",goods18);
				ShopGoodsListBean goods19 = new ShopGoodsListBean();
				goods19.init("SW003","SceneWalkable","AddWalkable","添加行走","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","物件介绍");
				map.put("SW003",goods19);
				ShopGoodsListBean goods20 = new ShopGoodsListBean();
				goods20.init("SW004","SceneWalkable","AddBridge","添加桥梁","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","物件介绍");
				map.put("SW004",goods20);
				ShopGoodsListBean goods21 = new ShopGoodsListBean();
				goods21.init("SW005","SceneWalkable","SaveWalkable","保存","1 ","Y","900.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","0",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SW005",goods21);
				ShopGoodsListBean goods22 = new ShopGoodsListBean();
				// JunShi rows SP001 to SP0010 are the only rows whose flag at position 17 is "Y";
				// all six flags 17 to 22 are "Y" here. Some rows name a Fight…AI string at
				// position 9 and a text at position 12, while others leave those empty.
				goods22.init("SP001","JunShi","火炮","火炮","1 ","Y","900.00 ","SC_PaoTa","FightArmyPaoTaAI",string.Empty,string.Empty,"炮塔_火炮攻击",string.Empty,string.Empty,"0",string.Empty,"Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP001",goods22);
				ShopGoodsListBean goods23 = new ShopGoodsListBean();
				// Position 16 holds "SB1002", which is a key put into this same map further down.
				// The link is only a string: nothing here checks that the target exists. If the
				// build stops early, SP002 can be present while SB1002 is missing from the
				// returned map.
				goods23.init("SP002","JunShi","魔法塔","魔法塔","1 ","Y","900.00 ","SC_MoFaTa",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0","SB1002","Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP002",goods23);
				ShopGoodsListBean goods24 = new ShopGoodsListBean();
				// Position 16 points at "SB1003", another key defined later in this method. As
				// with SP002, the target row exists in the result only if the build reaches it.
				goods24.init("SP003","JunShi","弓箭塔","弓箭塔","1 ","Y","900.00 ","SB_DiJiGongJianTa",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0","SB1003","Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP003",goods24);
				ShopGoodsListBean goods25 = new ShopGoodsListBean();
				// SP004, SP005 and SP008 leave position 16 empty and instead fill position 9 with
				// "FightTowerCommonAI" and position 12 with a text. They show that a JunShi row
				// uses either the position 16 link or the position 12 text.
				goods25.init("SP004","JunShi","追踪飞弹","追踪飞弹","2 ","Y","900.00 ","SC_PaoTa","FightTowerCommonAI",string.Empty,string.Empty,"追踪飞弹",string.Empty,string.Empty,"0",string.Empty,"Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP004",goods25);
				ShopGoodsListBean goods26 = new ShopGoodsListBean();
				goods26.init("SP005","JunShi","喷火塔","喷火塔","2 ","Y","900.00 ","SC_PaoTa","FightTowerCommonAI",string.Empty,string.Empty,"火龙_火",string.Empty,string.Empty,"0",string.Empty,"Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP005",goods26);
				ShopGoodsListBean goods27 = new ShopGoodsListBean();
				// Links to "SB1014" through position 16. The target row is one of the ShiBing rows
				// whose position 9 is "FightTowerCommonAI", the same string many JunShi rows use.
				goods27.init("SP006","JunShi","毒箭塔","毒箭塔","2 ","Y","900.00 ","SB_DuGongJianTa","FightTowerCommonAI",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0","SB1014","Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP006",goods27);
				ShopGoodsListBean goods28 = new ShopGoodsListBean();
				// SP007 and SP009 differ only in key and positions 3 and 4. Both use
				// "SB_HuoQiangTa" at position 8 and both link to "SB1015" at position 16, so two
				// keys resolve to the same linked row.
				goods28.init("SP007","JunShi","火枪塔","火枪塔","3 ","Y","900.00 ","SB_HuoQiangTa","FightTowerCommonAI",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0","SB1015","Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP007",goods28);
				ShopGoodsListBean goods29 = new ShopGoodsListBean();
				goods29.init("SP008","JunShi","冲击火炮","冲击火炮","3 ","Y","900.00 ","R_PaoTa_03","FightTowerCommonAI",string.Empty,string.Empty,"冲击火炮",string.Empty,string.Empty,"0",string.Empty,"Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP008",goods29);
				ShopGoodsListBean goods30 = new ShopGoodsListBean();
				goods30.init("SP009","JunShi","电塔","电塔","3 ","Y","900.00 ","SB_HuoQiangTa","FightTowerCommonAI",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0","SB1015","Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP009",goods30);
				ShopGoodsListBean goods31 = new ShopGoodsListBean();
				// The key is "SP0010", with four digits after SP where SP001 to SP009 have three.
				// Lookups must use this exact string: "SP010" is not a key in this map.
				goods31.init("SP0010","JunShi","连锁攻击","连锁攻击","2 ","Y","900.00 ","R_PaoTa_03","FightTowerCommonAI",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"Y","Y","Y","Y","Y","Y","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","物件介绍");
				map.put("SP0010",goods31);
				ShopGoodsListBean goods32 = new ShopGoodsListBean();
				// ShiBing rows SB1002 to SB1015. Positions 14 and 15 are "10" and "20" for SB1002,
				// while every other ShiBing row uses "20" and "1". Position 6 is "N" for SB1002,
				// SB1003, SB1013, SB1014 and SB1015, which includes every ShiBing key that a
				// JunShi row links to.
				goods32.init("SB1002","ShiBing","电系魔法师","电系魔法师","1 ","N","900.00 ","R_DianXiMoFaShi","FightArmyMoFaTaAI",string.Empty,string.Empty,"电系魔法师_连击闪电",string.Empty,"10","20",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","产生冰冻伤害，会令对方射击速度变慢");
				map.put("SB1002",goods32);
				ShopGoodsListBean goods33 = new ShopGoodsListBean();
				// Position 38 here repeats, word for word, the text found on most ShiBing and on
				// some WuQi rows. Editing that text on one row changes only that bean, because
				// each init call receives its own literal.
				goods33.init("SB1003","ShiBing","低级弓箭手","低级弓箭手","1 ","N","900.00 ","R_DiJiGongJianShou","FightArmyGongJianTaAI",string.Empty,string.Empty,"低级弓箭手_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1003",goods33);
				ShopGoodsListBean goods34 = new ShopGoodsListBean();
				goods34.init("SB1004","ShiBing","雪域熊人","雪域熊人","1 ","Y","900.00 ","R_XueYuXiongRen","FightArmyCommonAI",string.Empty,string.Empty,"雪域熊人_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1004",goods34);
				ShopGoodsListBean goods35 = new ShopGoodsListBean();
				goods35.init("SB1005","ShiBing","步兵","步兵","1 ","Y","900.00 ","R_DiJiShiBing","FightArmyCommonAI",string.Empty,string.Empty,"初级士兵_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1005",goods35);
				ShopGoodsListBean goods36 = new ShopGoodsListBean();
				goods36.init("SB1006","ShiBing","破法者","破法者","1 ","Y","900.00 ","R_PoFaZhe","FightArmyCommonAI",string.Empty,string.Empty,"破法者_魔法攻击",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1006",goods36);
				ShopGoodsListBean goods37 = new ShopGoodsListBean();
				goods37.init("SB1007","ShiBing","弓箭手","弓箭手","1 ","Y","900.00 ","R_DiJiGongJianShou","FightArmyCommonAI",string.Empty,string.Empty,"低级弓箭手_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1007",goods37);
				ShopGoodsListBean goods38 = new ShopGoodsListBean();
				// SB1008 and SB1009 are the only rows with a value at position 13. Every other row
				// passes string.Empty there, so whatever reads position 13 must cope with an empty
				// value on all other rows.
				goods38.init("SB1008","ShiBing","牧师","牧师","1 ","Y","900.00 ","R_DiJiMoFaShi","FightArmyCommonAI",string.Empty,string.Empty,"低级魔法师_物理","祭坛巫师_治疗","20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1008",goods38);
				ShopGoodsListBean goods39 = new ShopGoodsListBean();
				goods39.init("SB1009","ShiBing","冰法师","冰法师","1 ","Y","900.00 ","R_BingXiMoFaShi","FightArmyCommonAI",string.Empty,string.Empty,"冰系魔法师_冰冻","雪怪_冻结","20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1009",goods39);
				ShopGoodsListBean goods40 = new ShopGoodsListBean();
				goods40.init("SB1010","ShiBing","炮兵","炮兵","1 ","Y","900.00 ","R_PaoTa_01","FightArmyCommonAI",string.Empty,string.Empty,"低级炮塔_火炮攻击",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HaiDaoPaoShou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1010",goods40);
				ShopGoodsListBean goods41 = new ShopGoodsListBean();
				goods41.init("SB1011","ShiBing","滑翔兵","滑翔兵","1 ","Y","900.00 ","R_HaiDaoPaoShou","FightArmyCommonAI",string.Empty,string.Empty,"海盗炮手_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1011",goods41);
				ShopGoodsListBean goods42 = new ShopGoodsListBean();
				goods42.init("SB1012","ShiBing","重甲兵","重甲兵","1 ","Y","900.00 ","R_YingYongShengQiShi","FightArmyCommonAI",string.Empty,string.Empty,"英勇圣骑士_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1012",goods42);
				ShopGoodsListBean goods43 = new ShopGoodsListBean();
				// Position 9 is "FightArmyCallHeroAI", a value no other row uses, and position 6
				// is "N".
				goods43.init("SB1013","ShiBing","召唤兵","召唤兵","1 ","N","900.00 ","R_Zhu","FightArmyCallHeroAI",string.Empty,string.Empty,"野猪怪_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1013",goods43);
				ShopGoodsListBean goods44 = new ShopGoodsListBean();
				// SB1014 and SB1015 take "FightTowerCommonAI" at position 9, where the other
				// ShiBing rows use FightArmy… strings. Both are link targets of JunShi rows.
				goods44.init("SB1014","ShiBing","毒弓箭手","毒弓箭手","1 ","N","900.00 ","R_DuXiGongJianShou","FightTowerCommonAI",string.Empty,string.Empty,"毒弓箭手_毒",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1014",goods44);
				ShopGoodsListBean goods45 = new ShopGoodsListBean();
				goods45.init("SB1015","ShiBing","火枪手","火枪手","1 ","N","900.00 ","R_HuoQiangShou","FightTowerCommonAI",string.Empty,string.Empty,"火枪手_物理",string.Empty,"20","1",string.Empty,"N","N","N","N","N","N","0","0","Y","40","4","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("SB1015",goods45);
				ShopGoodsListBean goods46 = new ShopGoodsListBean();
				// WuQi rows. Position 7 is "0.00 ", position 10 is "4", and positions 26 and 27
				// are "0" rather than the "40" and "4" seen in earlier blocks. Position 15 is "15"
				// for WQ1002 and "6" for the other WuQi rows, and position 32 is "60" on all of
				// them.
				goods46.init("WQ1002","WuQi","机枪","机枪","1 ","Y","0.00 ","SS_Gun","FightGunJiQiangAI","4",string.Empty,"机枪",string.Empty,string.Empty,"15",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"CongLinHuHou2","密集攻击武器");
				map.put("WQ1002",goods46);
				ShopGoodsListBean goods47 = new ShopGoodsListBean();
				goods47.init("WQ1004","WuQi","喷火枪","喷火枪","1 ","Y","0.00 ","SS_Gun","FightGunPenHuoAI","4",string.Empty,"喷火枪",string.Empty,string.Empty,"6",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"JiTanWuShi2","产生冰冻伤害，会令对方射击速度变慢");
				map.put("WQ1004",goods47);
				ShopGoodsListBean goods48 = new ShopGoodsListBean();
				// WQ1005 is the only WuQi row with "SA_LiuDan" at position 8; the others use
				// "SS_Gun".
				goods48.init("WQ1005","WuQi","榴弹枪","榴弹枪","1 ","Y","0.00 ","SA_LiuDan","FightGunLiuDanAI","4",string.Empty,"榴弹枪",string.Empty,string.Empty,"6",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("WQ1005",goods48);
				ShopGoodsListBean goods49 = new ShopGoodsListBean();
				goods49.init("WQ1006","WuQi","暴击大剑","暴击大剑","1 ","Y","0.00 ","SS_Gun","FightGunBaoJiAI","4",string.Empty,"男君主1_暴击",string.Empty,string.Empty,"6",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("WQ1006",goods49);
				ShopGoodsListBean goods50 = new ShopGoodsListBean();
				// WQ1007 matches WQ1006 in positions 8, 9 and 12 and in its description. It
				// differs only in key, positions 3 and 4, and position 37.
				goods50.init("WQ1007","WuQi","魔抗大剑","魔抗大剑","1 ","Y","0.00 ","SS_Gun","FightGunBaoJiAI","4",string.Empty,"男君主1_暴击",string.Empty,string.Empty,"6",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","火箭弹攻击，攻击的时候会产生几秒的等待，在一定范围内造成巨大的伤害");
				map.put("WQ1007",goods50);
				ShopGoodsListBean goods51 = new ShopGoodsListBean();
				// Tiered part rows follow. Fire, Cartridge, ShotCamera, GunPipe, Defense, Life,
				// Move and Dodge each have three rows keyed by the group name plus 1, 2 or 3.
				// Position 5 is empty, positions 8 to 14 are empty, and positions 3, 4 and 38
				// carry the same text.
				goods51.init("Fire1","Fire","一级火力零件","一级火力零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","N","N","N","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","一级火力零件");
				map.put("Fire1",goods51);
				ShopGoodsListBean goods52 = new ShopGoodsListBean();
				// Within the tiered part blocks, rows differ mainly in flags 20 to 22, position 32
				// (60, 200 or 300) and position 37. Position 32 is not ordered by tier: Fire keeps
				// 300 on all three tiers, while Cartridge goes 60, 300, 300.
				goods52.init("Fire2","Fire","二级火力零件","二级火力零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","二级火力零件");
				map.put("Fire2",goods52);
				ShopGoodsListBean goods53 = new ShopGoodsListBean();
				goods53.init("Fire3","Fire","三级火力零件","三级火力零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","三级火力零件");
				map.put("Fire3",goods53);
				ShopGoodsListBean goods54 = new ShopGoodsListBean();
				// Cartridge rows keep the tiered layout. Tier 1 has flags N,N,N,Y,N,Y, and tiers 2
				// and 3 have N,N,N,Y,N,N.
				goods54.init("Cartridge1","Cartridge","一级弹夹零件","一级弹夹零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","Y","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","一级弹夹零件");
				map.put("Cartridge1",goods54);
				ShopGoodsListBean goods55 = new ShopGoodsListBean();
				goods55.init("Cartridge2","Cartridge","二级弹夹零件","二级弹夹零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","二级弹夹零件");
				map.put("Cartridge2",goods55);
				ShopGoodsListBean goods56 = new ShopGoodsListBean();
				goods56.init("Cartridge3","Cartridge","三级弹夹零件","三级弹夹零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","三级弹夹零件");
				map.put("Cartridge3",goods56);
				ShopGoodsListBean goods57 = new ShopGoodsListBean();
				goods57.init("ShotCamera1","ShotCamera","一级瞄准镜零件","一级瞄准镜零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","一级瞄准镜零件");
				map.put("ShotCamera1",goods57);
				ShopGoodsListBean goods58 = new ShopGoodsListBean();
				goods58.init("ShotCamera2","ShotCamera","二级瞄准镜零件","二级瞄准镜零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","Y","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","二级瞄准镜零件");
				map.put("ShotCamera2",goods58);
				ShopGoodsListBean goods59 = new ShopGoodsListBean();
				goods59.init("ShotCamera3","ShotCamera","三级瞄准镜零件","三级瞄准镜零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","Y","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","三级瞄准镜零件");
				map.put("ShotCamera3",goods59);
				ShopGoodsListBean goods60 = new ShopGoodsListBean();
				goods60.init("GunPipe1","GunPipe","一级枪膛零件","一级枪膛零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","一级枪膛零件");
				map.put("GunPipe1",goods60);
				ShopGoodsListBean goods61 = new ShopGoodsListBean();
				goods61.init("GunPipe2","GunPipe","二级枪膛零件","二级枪膛零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","二级枪膛零件");
				map.put("GunPipe2",goods61);
				ShopGoodsListBean goods62 = new ShopGoodsListBean();
				// GunPipe3 has "200" at position 32 and "HaiDaoPaoShou2" at position 37, matching
				// Dodge3 in both rather than its own lower tiers.
				goods62.init("GunPipe3","GunPipe","三级枪膛零件","三级枪膛零件",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","0","0","0","1","1","10","200",string.Empty,string.Empty,string.Empty,string.Empty,"HaiDaoPaoShou2","三级枪膛零件");
				map.put("GunPipe3",goods62);
				ShopGoodsListBean goods63 = new ShopGoodsListBean();
				// Defense1, like Fire1, has all six flags at positions 17 to 22 set to "N". Its
				// higher tiers turn on positions 20 to 22.
				goods63.init("Defense1","Defense","一级防御","一级防御",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","N","N","N","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","一级防御");
				map.put("Defense1",goods63);
				ShopGoodsListBean goods64 = new ShopGoodsListBean();
				goods64.init("Defense2","Defense","二级防御","二级防御",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","二级防御");
				map.put("Defense2",goods64);
				ShopGoodsListBean goods65 = new ShopGoodsListBean();
				goods65.init("Defense3","Defense","三级防御","三级防御",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","三级防御");
				map.put("Defense3",goods65);
				ShopGoodsListBean goods66 = new ShopGoodsListBean();
				goods66.init("Life1","Life","一级生命","一级生命",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","Y","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","一级生命");
				map.put("Life1",goods66);
				ShopGoodsListBean goods67 = new ShopGoodsListBean();
				goods67.init("Life2","Life","二级生命","二级生命",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","二级生命");
				map.put("Life2",goods67);
				ShopGoodsListBean goods68 = new ShopGoodsListBean();
				goods68.init("Life3","Life","三级生命","三级生命",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"Long2","三级生命");
				map.put("Life3",goods68);
				ShopGoodsListBean goods69 = new ShopGoodsListBean();
				goods69.init("Move1","Move","一级移动","一级移动",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","一级移动");
				map.put("Move1",goods69);
				ShopGoodsListBean goods70 = new ShopGoodsListBean();
				goods70.init("Move2","Move","二级移动","二级移动",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","Y","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","二级移动");
				map.put("Move2",goods70);
				ShopGoodsListBean goods71 = new ShopGoodsListBean();
				goods71.init("Move3","Move","三级移动","三级移动",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","Y","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","三级移动");
				map.put("Move3",goods71);
				ShopGoodsListBean goods72 = new ShopGoodsListBean();
				goods72.init("Dodge1","Dodge","一级闪避","一级闪避",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","一级闪避");
				map.put("Dodge1",goods72);
				ShopGoodsListBean goods73 = new ShopGoodsListBean();
				goods73.init("Dodge2","Dodge","二级闪避","二级闪避",string.Empty,"Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","Y","N","0","0","Y","0","0","0","1","1","10","60",string.Empty,string.Empty,string.Empty,string.Empty,"DuFeng2","二级闪避");
				map.put("Dodge2",goods73);
				ShopGoodsListBean goods74 = new ShopGoodsListBean();
				// Dodge3 passes string.Empty at position 7, where every other tiered part row
				// passes "0.00 ". Code reading that value from the bean gets an empty string for
				// this row.
				goods74.init("Dodge3","Dodge","三级闪避","三级闪避",string.Empty,"Y",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"0",string.Empty,"N","N","N","Y","N","N","0","0","Y","0","0","0","1","1","10","200",string.Empty,string.Empty,string.Empty,string.Empty,"HaiDaoPaoShou2","三级闪避");
				map.put("Dodge3",goods74);
				ShopGoodsListBean goods75 = new ShopGoodsListBean();
				// DaoJu rows DJ1001 to DJ1003 repeat their position 3 text at position 12 and
				// share flags N,Y,Y,Y,Y,Y. Position 32 varies per row: 200, 100 and 300.
				goods75.init("DJ1001","DaoJu","盐袋","盐袋","1 ","Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,"盐袋",string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","0","0","0","1","1","10","200",string.Empty,string.Empty,string.Empty,string.Empty,"HaiDaoPaoShou2","物件介绍");
				map.put("DJ1001",goods75);
				ShopGoodsListBean goods76 = new ShopGoodsListBean();
				goods76.init("DJ1002","DaoJu","面粉袋","面粉袋","1 ","Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,"面粉袋",string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","0","0","0","1","1","10","100",string.Empty,string.Empty,string.Empty,string.Empty,"HuoQiangShou2","物件介绍");
				map.put("DJ1002",goods76);
				ShopGoodsListBean goods77 = new ShopGoodsListBean();
				goods77.init("DJ1003","DaoJu","绳子","绳子","1 ","Y","0.00 ",string.Empty,string.Empty,string.Empty,string.Empty,"绳子",string.Empty,string.Empty,"0",string.Empty,"N","Y","Y","Y","Y","Y","0","0","Y","0","0","0","1","1","10","300",string.Empty,string.Empty,string.Empty,string.Empty,"JinQianGuai2","物件介绍");
				map.put("DJ1003",goods77);
				ShopGoodsListBean goods78 = new ShopGoodsListBean();
				// BaoShi rows fill only positions 1 to 4, 6 and 32 to 38; every other slot,
				// including flags and price, is string.Empty. Position 32 is "60" on all four
				// rows, and position 37 is a different Image_… name on each.
				goods78.init("BaoShi11","BaoShi","宝石","一级火力宝石",string.Empty,"Y",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"60","50",string.Empty,string.Empty,string.Empty,"Image_Hong","增加50点火力");
				map.put("BaoShi11",goods78);
				ShopGoodsListBean goods79 = new ShopGoodsListBean();
				// The "50" moves by one slot per row: position 33 for BaoShi11, 34 for BaoShi21,
				// 35 for BaoShi31 and 36 for BaoShi41. The other three of those slots stay empty,
				// so each gem row sets exactly one of positions 33 to 36.
				goods79.init("BaoShi21","BaoShi","宝石","一级射程宝石",string.Empty,"Y",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"60",string.Empty,"50",string.Empty,string.Empty,"Image_Huang","增加50点射程");
				map.put("BaoShi21",goods79);
				ShopGoodsListBean goods80 = new ShopGoodsListBean();
				goods80.init("BaoShi31","BaoShi","宝石","一级弹夹宝石",string.Empty,"Y",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"60",string.Empty,string.Empty,"50",string.Empty,"Image_Lan","增加50点弹夹");
				map.put("BaoShi31",goods80);
				ShopGoodsListBean goods81 = new ShopGoodsListBean();
				// Last row. Key digits run 11, 21, 31, 41: the first digit steps through the four
				// gem rows and the second stays 1.
				goods81.init("BaoShi41","BaoShi","宝石","一级瞄准宝石",string.Empty,"Y",string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,string.Empty,"60",string.Empty,string.Empty,string.Empty,"50","Image_Lv","增加50点命中");
				map.put("BaoShi41",goods81);
				// Reached only when every row was built and put, so this return hands back all 82
				// entries.
				return map;
			}
			catch (System.Exception e)
			{
				// Logs the message and stack trace, joined by a newline, through Unity's
				// Debug.Log. The exception is not rethrown, so the caller gets no signal beyond a
				// map that may hold fewer than 82 entries.
				Debug.Log(e.Message + "\n" + e.StackTrace);
			}
			
			// Runs only after the catch and returns the same map object, holding whatever rows
			// were put before the failure. It is never null here, because the map was assigned
			// before the try began.
			return map;
		}
	}
}
