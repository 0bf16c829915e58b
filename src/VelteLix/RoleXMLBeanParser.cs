/*
 * Builds a fixed lookup table of role records entirely from string literals in code; nothing is
 * read from a file or other input. The one method creates a new map, then for each role creates a
 * RoleXMLBean, passes it string values through init, and stores it under a string key. Each call
 * to parser builds a fresh map and fresh beans, so callers share no state through this class and
 * may call it any number of times. An exception raised while filling the map is logged through
 * Unity's Debug.Log, and the partly filled map is still returned.
 */
using System;
using UnityEngine;

    namespace VelteLix
{
    /// <summary>
    /// The class holds no fields; all of its output comes from the literals inside parser.
    /// </summary>
    public class RoleXMLBeanParser
	{
        

		/// <summary>
		/// The constructor does nothing, so an instance can call parser as soon as it is created,
		/// and two calls on one instance give equal but separate maps.
		/// </summary>
		public RoleXMLBeanParser ()
		{
		}
		
		/// <summary>
		/// Returns the filled map keyed by role id. If init or put throws partway through, the
		/// catch below swallows the error, so callers get a map holding only the rows added before
		/// the failing one and see no exception; code that needs a particular role should check
		/// that its key is present.
		/// </summary>
		public HashMap parser(){
			// Created before the try so that it is still in scope for the return after the catch,
			// and a failure leaves it non-null.
			HashMap res = new HashMap();
			// One try wraps every row, so a single bad row stops all the rows after it, not only
			// itself.
			try{
            // One variable is reused for every row; each put stores the reference b holds at that
            // moment, and the next row assigns a new bean to b rather than changing the stored
            // one, so earlier entries are untouched.
            RoleXMLBean b;
                {
                    // A new bean is needed per row; reusing one instance and calling init on it
                    // again would leave every key pointing at the same object.
                    b = new RoleXMLBean();
                    // Eighteen string arguments per row: the first is the id that put also uses as
                    // the key, the second a Chinese name, then numbers kept as strings. In the
                    // rows here the third to sixth values are tied together: 4, 16, 2 and 1.60
                    // give 16 = 4 × 4, 2 = 4 / 2 and 1.60 = 4 × 0.4. The sixth value carries a
                    // trailing space, as in the other rows.
                    b.init("R_BianFuGuai", "迷魂蝙蝠", "4","16","2","1.60 ","Y","3","2","","28","5","ShanDianJiZhe2","","","","-200","400");
                    // The key repeats the first init argument by hand, and nothing here ties the
                    // two together, so editing one without the other stores the bean under a key
                    // that differs from its own id.
                    res.put("R_BianFuGuai", b);
                    b = new RoleXMLBean();
                    // The eighth and ninth values are "3" and "2" here and in the other rows,
                    // while the seventh and tenth are either empty or "Y"; here the seventh is
                    // empty, whereas R_BianFuGuai above has "Y".
                    b.init("R_ShiLuoZhe", "失落者", "10","40","5","4.00 ","","3","2","","39","6","SnowMonster2","","","","-200","400");
                    res.put("R_ShiLuoZhe", b);
                    b = new RoleXMLBean();
                    // Same ×4, ÷2 and ×0.4 relation on a larger number: 90 gives 360, 45 and
                    // 36.00. The seventeenth value is "-200" or "-300" across the rows, and the
                    // eighteenth is "400" in each.
                    b.init("R_GeLaSi", "格拉斯", "90","360","45","36.00 ","","3","2","","191","14","TaiSiTuo2","","","","-200","400");
                    res.put("R_GeLaSi", b);
                    b = new RoleXMLBean();
                    b.init("R_HuaYao", "花妖", "16","64","8","6.40 ","","3","2","","50","7","ShiXueWuShi2","","","","-200","400");
                    res.put("R_HuaYao", b);
                    b = new RoleXMLBean();
                    // An example of "-300" in the seventeenth position, in a row that also sets
                    // "Y" in the seventh.
                    b.init("R_DuFeng", "大黄蜂", "8","32","4","3.20 ","Y","3","2","","35","6","XiongGuai2","","","","-300","400");
                    res.put("R_DuFeng", b);
                    b = new RoleXMLBean();
                    b.init("R_BianLongZhu", "编笼蛛", "32","128","16","12.80 ","","3","2","","81","8","YingRen2","","","","-300","400");
                    res.put("R_BianLongZhu", b);
                    b = new RoleXMLBean();
                    b.init("R_TaiSiTuo", "泰斯托", "42","168","21","16.80 ","","3","2","","100","9","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_TaiSiTuo", b);
                    b = new RoleXMLBean();
                    b.init("R_Zhu", "野猪怪", "44","176","22","17.60 ","","3","2","","104","9","SnowMonster2","","","","-200","400");
                    res.put("R_Zhu", b);
                    b = new RoleXMLBean();
                    // The thirteenth argument is one of six strings ending in 2, ShanDianJiZhe2,
                    // SnowMonster2, TaiSiTuo2, ShiXueWuShi2, XiongGuai2 or YingRen2, reused across
                    // unrelated roles; this row, R_XiongGuai, gets TaiSiTuo2, while XiongGuai2
                    // goes to other roles.
                    b.init("R_XiongGuai", "熊怪", "70","280","35","28.00 ","","3","2","","153","12","TaiSiTuo2","","","","-200","400");
                    res.put("R_XiongGuai", b);
                    b = new RoleXMLBean();
                    b.init("R_Long", "冰龙", "84","336","42","33.60 ","Y","3","2","","180","13","ShiXueWuShi2","","","","-200","400");
                    res.put("R_Long", b);
                    b = new RoleXMLBean();
                    b.init("R_HuoLong", "火龙", "100","400","50","40.00 ","Y","3","2","","210","15","XiongGuai2","","","","-300","400");
                    res.put("R_HuoLong", b);

                    b = new RoleXMLBean();
                    b.init("R_XueGuai", "雪怪", "94","376","47","37.60 ","","3","2","","199","14","YingRen2","","","","-300","400");
                    res.put("R_XueGuai", b);
                    b = new RoleXMLBean();
                    b.init("R_XiaoEMo", "小恶魔", "6","24","3","2.40 ","","3","2","","31","6","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_XiaoEMo", b);
                    b = new RoleXMLBean();
                    b.init("R_ZhanDanRen", "炸弹人", "12","48","6","4.80 ","","3","2","","43","6","SnowMonster2","","","","-200","400");
                    res.put("R_ZhanDanRen", b);
                    b = new RoleXMLBean();
                    // The tenth value is "Y" here, one of the few rows that set it; R_XieEFaShi,
                    // R_YingRen and R_MoJiShengQiShi also set it, and R_YingRen sets the seventh
                    // as well.
                    b.init("R_PoFaZhe", "血祭女巫", "48","192","24","19.20 ","","3","2","Y","111","8","TaiSiTuo2","","","","-200","400");
                    res.put("R_PoFaZhe", b);
                    b = new RoleXMLBean();
                    b.init("R_ShanDianJiZhe", "闪电祭者", "52","208","26","20.80 ","","3","2","","119","10","XiongGuai2","","","","-300","400");
                    res.put("R_ShanDianJiZhe", b);
                    b = new RoleXMLBean();
                    b.init("R_JiTanWuShi", "祭坛巫师", "18","72","9","7.20 ","","3","2","","54","7","YingRen2","","","","-300","400");
                    res.put("R_JiTanWuShi", b);
                    b = new RoleXMLBean();
                    b.init("R_SiLingFaShi", "死灵法师", "32","128","16","12.80 ","","3","2","","81","8","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_SiLingFaShi", b);
                    b = new RoleXMLBean();
                    b.init("R_XieEFaShi", "邪恶法师", "48","192","24","19.20 ","","3","2","Y","111","10","SnowMonster2","","","","-200","400");
                    res.put("R_XieEFaShi", b);
                    b = new RoleXMLBean();
                    b.init("R_YingRen", "鹰人", "56","224","28","22.40 ","Y","3","2","Y","126","11","TaiSiTuo2","","","","-200","400");
                    res.put("R_YingRen", b);
                    b = new RoleXMLBean();
                    b.init("R_DiYuHuoYan", "地狱火焰", "98","392","49","39.20 ","","3","2","","206","15","ShiXueWuShi2","","","","-200","400");
                    res.put("R_DiYuHuoYan", b);
                    b = new RoleXMLBean();
                    b.init("R_FenLiEr", "芬里尔", "46","184","23","18.40 ","","3","2","","107","10","XiongGuai2","","","","-300","400");
                    res.put("R_FenLiEr", b);
                    b = new RoleXMLBean();
                    b.init("R_DiYuShiGuai", "地狱石怪", "72","288","36","28.80 ","","3","2","","157","12","YingRen2","","","","-300","400");
                    res.put("R_DiYuShiGuai", b);
                    b = new RoleXMLBean();
                    b.init("R_TuLang", "土狼", "26","104","13","10.40 ","","3","2","","69","8","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_TuLang", b);
                    b = new RoleXMLBean();
                    b.init("R_XiaoYouLing", "小幽灵", "8","32","4","3.20 ","","3","2","","35","6","SnowMonster2","","","","-200","400");
                    res.put("R_XiaoYouLing", b);
                    b = new RoleXMLBean();
                    b.init("R_TuZhuRen", "土著人", "32","128","16","12.80 ","","3","2","","81","8","TaiSiTuo2","","","","-200","400");
                    res.put("R_TuZhuRen", b);
                    b = new RoleXMLBean();
                    b.init("R_HaiDaoPaoShou", "海盗炮手", "96","384","48","38.40 ","Y","3","2","","202","15","ShiXueWuShi2","","","","-200","400");
                    res.put("R_HaiDaoPaoShou", b);
                    b = new RoleXMLBean();
                    b.init("R_JinQianGuai", "金钱怪", "26","104","13","10.40 ","","3","2","","69","8","XiongGuai2","","","","-300","400");
                    res.put("R_JinQianGuai", b);
                    b = new RoleXMLBean();
                    b.init("R_CongLinHuHou", "丛林狐猴", "22","88","11","8.80 ","","3","2","","62","7","YingRen2","","","","-300","400");
                    res.put("R_CongLinHuHou", b);
                    b = new RoleXMLBean();
                    // The twelfth value here is 25, while R_DiJiShiBing below has the same first
                    // numbers (20, 80, 10, 8.00, 58) with 7, so this field does not follow from
                    // the others.
                    b.init("R_PaoTa_01", "低级炮手", "20","80","10","8.00 ","","3","2","","58","25","SnowMonster2","","","","-200","400");
                    res.put("R_PaoTa_01", b);
                    b = new RoleXMLBean();
                    b.init("R_PaoTa_02", "中级炮手", "40","160","20","16.00 ","","3","2","","96","9","TaiSiTuo2","","","","-200","400");
                    res.put("R_PaoTa_02", b);
                    b = new RoleXMLBean();
                    b.init("R_PaoTa_03", "重型炮", "60","240","30","24.00 ","","3","2","","134","11","ShiXueWuShi2","","","","-200","400");
                    res.put("R_PaoTa_03", b);
                    b = new RoleXMLBean();
                    b.init("R_PaoTa_04", "火箭炮", "60","240","30","24.00 ","","3","2","","134","11","XiongGuai2","","","","-300","400");
                    res.put("R_PaoTa_04", b);
                    b = new RoleXMLBean();
                    b.init("R_DiJiShiBing", "初级士兵", "20","80","10","8.00 ","","3","2","","58","7","YingRen2","","","","-300","400");
                    res.put("R_DiJiShiBing", b);
                    b = new RoleXMLBean();
                    b.init("R_ZhongJiShiBing", "武士", "40","160","20","16.00 ","","3","2","","96","9","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_ZhongJiShiBing", b);
                    b = new RoleXMLBean();
                    b.init("R_YingYongShengQiShi", "英勇圣骑士", "70","280","35","28.00 ","","3","2","","153","30","SnowMonster2","","","","-200","400");
                    res.put("R_YingYongShengQiShi", b);
                    b = new RoleXMLBean();
                    b.init("R_MoJiShengQiShi", "魔祭圣骑士", "60","240","30","24.00 ","","3","2","Y","134","11","TaiSiTuo2","","","","-200","400");
                    res.put("R_MoJiShengQiShi", b);
                    b = new RoleXMLBean();
                    b.init("R_DiJiGongJianShou", "低级弓箭手", "26","104","13","10.40 ","","3","2","","69","8","ShiXueWuShi2","","","","-200","400");
                    res.put("R_DiJiGongJianShou", b);
                    b = new RoleXMLBean();
                    b.init("R_ZhongJiGongJianShou", "中级弓箭手", "50","200","25","20.00 ","","3","2","","115","10","XiongGuai2","","","","-300","400");
                    res.put("R_ZhongJiGongJianShou", b);
                    b = new RoleXMLBean();
                    b.init("R_DuXiGongJianShou", "毒弓箭手", "70","280","35","28.00 ","","3","2","","153","12","YingRen2","","","","-300","400");
                    res.put("R_DuXiGongJianShou", b);
                    b = new RoleXMLBean();
                    // The twelfth value jumps to 100 while the other numbers match R_XiongGuai
                    // (70, 280, 35, 28.00, 153), another case where that field is set on its own.
                    b.init("R_HuoQiangShou", "火枪手", "70","280","35","28.00 ","","3","2","","153","100","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_HuoQiangShou", b);
                    b = new RoleXMLBean();
                    b.init("R_DiJiMoFaShi", "低级魔法师", "24","96","12","9.60 ","","3","2","","66","7","SnowMonster2","","","","-200","400");
                    res.put("R_DiJiMoFaShi", b);
                    b = new RoleXMLBean();
                    b.init("R_ZhongJiMoFaShi", "中级魔法师", "50","200","25","20.00 ","","3","2","","115","10","TaiSiTuo2","","","","-200","400");
                    res.put("R_ZhongJiMoFaShi", b);
                    b = new RoleXMLBean();
                    b.init("R_BingXiMoFaShi", "冰系魔法师", "60","240","30","24.00 ","","3","2","","134","11","ShiXueWuShi2","","","","-200","400");
                    res.put("R_BingXiMoFaShi", b);
                    b = new RoleXMLBean();
                    b.init("R_DianXiMoFaShi", "电系魔法师", "40","160","20","16.00 ","","3","2","","96","9","XiongGuai2","","","","-300","400");
                    res.put("R_DianXiMoFaShi", b);
                    b = new RoleXMLBean();
                    b.init("R_JunZhuNanA", "男君主A", "60","240","30","24.00 ","","3","2","","134","11","YingRen2","","","","-300","400");
                    res.put("R_JunZhuNanA", b);
                    b = new RoleXMLBean();
                    b.init("R_JunZhuNanB", "男君主B", "20","80","10","8.00 ","","3","2","","58","7","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_JunZhuNanB", b);
                    b = new RoleXMLBean();
                    // The smallest third value among the rows: 2 gives 8, 1 and 0.80 by the same
                    // ×4, ÷2 and ×0.4 relation.
                    b.init("R_JunZhuNvA", "女君主A", "2","8","1","0.80 ","","3","2","","24","5","SnowMonster2","","","","-200","400");
                    res.put("R_JunZhuNvA", b);
                    b = new RoleXMLBean();
                    b.init("R_JunZhuNvB", "女君主B", "4","16","2","1.60 ","","3","2","","28","5","TaiSiTuo2","","","","-200","400");
                    res.put("R_JunZhuNvB", b);
                    b = new RoleXMLBean();
                    b.init("R_XueYuXiongRen", "雪域熊人", "200","800","100","80.00 ","","3","2","","400","25","ShiXueWuShi2","","","","-200","400");
                    res.put("R_XueYuXiongRen", b);
                    b = new RoleXMLBean();
                    // The only row with 200 in the twelfth position; its first numbers (200, 800,
                    // 100, 80.00, 400) match R_XueYuXiongRen above.
                    b.init("R_NanJunZhu1", "男君主1", "200","800","100","80.00 ","","3","2","","400","200","XiongGuai2","","","","-300","400");
                    res.put("R_NanJunZhu1", b);
                    b = new RoleXMLBean();
                    // Keys here start with R_, RS_, SC_ or SB_; this code handles them all the
                    // same way and stores them in the one map.
                    b.init("SC_PaoTa", "炮塔", "10","40","5","4.00 ","","3","2","","39","6","YingRen2","","","","-300","400");
                    res.put("SC_PaoTa", b);
                    b = new RoleXMLBean();
                    b.init("R_FaMuGong", "伐木工", "4","16","2","1.60 ","","3","2","","28","5","YingRen2","","","","-200","400");
                    res.put("R_FaMuGong", b);
                    b = new RoleXMLBean();
                    b.init("R_LaoFuRen", "老妇人", "6","24","3","2.40 ","","3","2","","31","6","YingRen2","","","","-200","400");
                    res.put("R_LaoFuRen", b);
                    b = new RoleXMLBean();
                    b.init("R_MoFangGong", "磨坊工", "8","32","4","3.20 ","","3","2","","35","6","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_MoFangGong", b);
                    b = new RoleXMLBean();
                    b.init("R_NongFu", "农夫", "10","40","5","4.00 ","","3","2","","39","6","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_NongFu", b);
                    b = new RoleXMLBean();
                    b.init("R_GeChangJia", "歌唱家", "134","536","67","53.60 ","","3","2","","275","18","ShanDianJiZhe2","","","","-300","400");
                    res.put("R_GeChangJia", b);
                    b = new RoleXMLBean();
                    b.init("R_NanTouXiang", "男头像", "16","64","8","6.40 ","","3","2","","50","7","ShanDianJiZhe2","","","","-300","400");
                    res.put("R_NanTouXiang", b);
                    b = new RoleXMLBean();
                    // RS_MaleBody and RS_FemaleBody carry identical values apart from the id and
                    // the name.
                    b.init("RS_MaleBody", "男角色", "60","240","30","24.00 ","","3","2","","134","11","YingRen2","","","","-200","400");
                    res.put("RS_MaleBody", b);
                    b = new RoleXMLBean();
                    b.init("RS_FemaleBody", "女角色", "60","240","30","24.00 ","","3","2","","134","11","YingRen2","","","","-200","400");
                    res.put("RS_FemaleBody", b);
                    b = new RoleXMLBean();
                    b.init("R_NanZhuJue", "男主角枪手", "26","104","13","10.40 ","","3","2","","69","100","ShiXueWuShi2","","","","-200","400");
                    res.put("R_NanZhuJue", b);
                    b = new RoleXMLBean();
                    b.init("R_MianBaoGongRen", "面包工人", "10","40","5","4.00 ","","3","2","","39","6","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_MianBaoGongRen", b);
                    b = new RoleXMLBean();
                    // R_Lang, R_PowerCrystal and R_Landmine differ only in id and name; all use
                    // 32, 128, 16, 12.80, 81, 100 and ShanDianJiZhe2.
                    b.init("R_Lang", "狼", "32","128","16","12.80 ","","3","2","","81","100","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_Lang", b);
                    b = new RoleXMLBean();
                    b.init("R_PowerCrystal", "能量水晶", "32","128","16","12.80 ","","3","2","","81","100","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_PowerCrystal", b);
                    b = new RoleXMLBean();
                    // R_CuiMianBing, R_ZhaDanBing, R_BossBing and R_DiLeiBing differ only in id,
                    // name and the thirteenth value.
                    b.init("R_CuiMianBing", "催眠兵", "26","104","13","10.40 ","","3","2","","69","100","YingRen2","","","","-200","400");
                    res.put("R_CuiMianBing", b);
                    b = new RoleXMLBean();
                    b.init("R_ZhaDanBing", "炸弹兵", "26","104","13","10.40 ","","3","2","","69","100","ShiXueWuShi2","","","","-200","400");
                    res.put("R_ZhaDanBing", b);
                    b = new RoleXMLBean();
                    b.init("R_BossBing", "Boss兵", "26","104","13","10.40 ","","3","2","","69","100","TaiSiTuo2","","","","-200","400");
                    res.put("R_BossBing", b);
                    b = new RoleXMLBean();
                    b.init("R_DiLeiBing", "地雷兵", "26","104","13","10.40 ","","3","2","","69","100","SnowMonster2","","","","-200","400");
                    res.put("R_DiLeiBing", b);
                    b = new RoleXMLBean();
                    b.init("R_Landmine", "地雷", "32","128","16","12.80 ","","3","2","","81","100","ShanDianJiZhe2","","","","-200","400");
                    res.put("R_Landmine", b);
                    b = new RoleXMLBean();
                    b.init("SC_MoFaTa", "魔法塔", "10","40","5","4.00 ","","3","2","","39","6","YingRen2","","","","-300","400");
                    res.put("SC_MoFaTa", b);
                    b = new RoleXMLBean();
                    b.init("SB_DiJiGongJianTa", "低级弓箭塔", "10","40","5","4.00 ","","3","2","","39","6","YingRen2","","","","-300","400");
                    res.put("SB_DiJiGongJianTa", b);
                    b = new RoleXMLBean();
                    // The only row that fills the fourteenth to sixteenth values, with "Y",
                    // e_huopaobaozha_002 and SB_MuTou; every other row leaves those three empty.
                    b.init("SB_DuGongJianTa", "毒弓箭塔", "10","40","5","4.00 ","","3","2","","39","6","YingRen2","Y","e_huopaobaozha_002","SB_MuTou","-300","400");
                    res.put("SB_DuGongJianTa", b);
                    b = new RoleXMLBean();
                    b.init("SB_HuoQiangTa", "火枪塔", "10","40","5","4.00 ","","3","2","","39","6","YingRen2","","","","-300","400");
                    // The last row; a role added after it must go inside this block and the try so
                    // that a failure in it is caught like the rest.
                    res.put("SB_HuoQiangTa", b);
                    
                }      
                    }            
            catch (Exception ex) {
				// Logs the message and the stack trace in one call, split by a newline; execution
				// then falls through to the return with whatever rows were already stored.
				Debug.Log (ex.Message+"\n"+ex.StackTrace);
			}

			// Returned even after a failure, so a missing key, not an exception, is what shows
			// that a row failed to load.
			return res;
		}

	}
}
