/*
 * Builds a fixed table of skill definitions from string literals and returns it keyed by each
 * skill's display name; no file or XML is read. The single method creates a fresh map, then for
 * each skill makes a new BaseSkillXMLBean, fills it with one init call of 22 strings, and puts it
 * under the same name passed as init's first argument. All 32 entries are added in order inside
 * one try block. Any exception is logged through Unity's Debug.Log rather than thrown, so callers
 * always get a map back, though it may hold only the entries added before the failure.
 */
using UnityEngine;
using System;

namespace VelteLix
{
    /// <summary>
    /// Holds no fields, so each call to parser builds an independent map and instances carry no
    /// state between calls.
    /// </summary>
    public class BaseSkillXMLBeanParser
    {

        /// <summary>
        /// Has nothing to set up; parser can be called right after construction.
        /// </summary>
        public BaseSkillXMLBeanParser()
        {

        }


        /// <summary>
        /// Returns a HashMap from skill name to its BaseSkillXMLBean, built entirely from the
        /// literals below.
        /// </summary>
        public HashMap parser()
        {
            // Created outside the try so the return at the end still has a map to hand back if an
            // init or put call throws.
            HashMap map = new HashMap();
            try
            {

                // One variable is reused for every entry; each block reassigns it before init, so
                // no block depends on the previous one's value.
                BaseSkillXMLBean skill;

                // A new bean is created before every init call, so no entry is refilled by the
                // next block's arguments.
                skill = new BaseSkillXMLBean();
                // Every init call follows the same 22-argument layout: name, module class name,
                // four Y/N flags, then five groups of three (a Y or empty marker, a label that may
                // contain a $ marker, and a numeric string), then a free-text description. Here
                // only the second group is marked, with label 火焰伤害增加$ and value 0.5, while the
                // other groups are empty with value 1.
                skill.init("火", "SkillModulePenHuo", "N", "N", "Y", "N", "", "", "1", "Y", "火焰伤害增加$", "0.5", "", "", "1", "", "", "1", "", "", "1", "在基础攻击伤害基础上增加额外火焰伤害");
                // The key is the same string as init's first argument, so a skill is looked up by
                // its display name; a new entry must keep these two strings identical.
                map.put("火", skill);

                skill = new BaseSkillXMLBean();
                // Unlike the fire entry, this one marks two groups: the first (freeze time label)
                // and the third (movement slow label), both with value 1.
                skill.init("冰冻", "SkillModuleBingDong", "N", "N", "Y", "Y", "Y", "冰冻时间增加$秒", "1", "", "", "1", "Y", "移动速度减少$%", "1", "", "", "1", "", "", "1", "冰冻伤害，在冰冻时间内减慢对手的移动速度");
                map.put("冰冻", skill);

                skill = new BaseSkillXMLBean();
                skill.init("闪电", "SkillModuleShanDian", "N", "Y", "Y", "Y", "", "", "1", "Y", "闪电伤害增加$", "1", "", "", "1", "Y", "伤害范围增加$米", "1", "", "", "1", "大范围攻击敌人");
                map.put("闪电", skill);

                skill = new BaseSkillXMLBean();
                // The second group's value here is 0.3 rather than 1; these values are passed as
                // strings, so a non-numeric typo would reach init unchanged.
                skill.init("连击闪电", "SkillModuleLianJiShanDian", "N", "Y", "Y", "Y", "", "", "1", "Y", "闪电伤害增加$", "0.3", "", "", "1", "", "", "1", "", "", "1", "闪电会形成一个攻击链条，最多连击三个敌人。但每传递一次伤害都会减少。");
                map.put("连击闪电", skill);

                skill = new BaseSkillXMLBean();
                skill.init("毒", "SkillModuleDu", "N", "N", "Y", "N", "Y", "中毒时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "在中毒时间内每秒减少攻击力的2.5%血量");
                map.put("毒", skill);

                skill = new BaseSkillXMLBean();
                // This is the only entry whose first flag is Y apart from 英勇护盾, and it marks only
                // the fifth group.
                skill.init("治疗", "SkillModuleZhiLiao", "Y", "N", "Y", "Y", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "Y", "生命值增加$", "1", "给友军治疗后，在治疗时间内每秒增加一定的血量");
                map.put("治疗", skill);

                skill = new BaseSkillXMLBean();
                skill.init("死后爆炸", "SkillModuleSiHouBaoZha", "N", "Y", "Y", "N", "", "", "1", "Y", "爆炸伤害增加$", "1", "", "", "1", "", "", "1", "", "", "1", "死亡后会爆炸，爆炸后会造成一定范围的伤害");
                map.put("死后爆炸", skill);

                skill = new BaseSkillXMLBean();
                skill.init("眩晕", "SkillModuleXuanYun", "N", "N", "Y", "Y", "Y", "眩晕时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "被释放技能后，角色会处于眩晕状态，无法移动和攻击");
                map.put("眩晕", skill);

                skill = new BaseSkillXMLBean();
                skill.init("暴击", "SkillModuleBaoJi", "N", "N", "Y", "N", "", "", "1", "Y", "物理反弹伤害增加$", "1", "", "", "1", "", "", "1", "", "", "1", "一直攻击对方");
                map.put("暴击", skill);

                skill = new BaseSkillXMLBean();
                skill.init("魔法攻击", "SkillModuleMagic", "N", "N", "Y", "Y", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "", "", "1", "", "", "1", "魔法攻击");
                map.put("魔法攻击", skill);

                skill = new BaseSkillXMLBean();
                skill.init("隐身", "SkillModuleYinShen", "N", "N", "Y", "Y", "Y", "隐身时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "英雄具有隐身效果");
                map.put("隐身", skill);

                skill = new BaseSkillXMLBean();
                skill.init("冲击火炮", "SkillModuleChongJiHuoPao", "N", "N", "Y", "N", "", "", "1", "Y", "伤害", "1", "", "", "1", "Y", "冲击范围", "1", "", "", "1", "攻击时同时产生一股冲击波，击退敌人");
                map.put("冲击火炮", skill);

                skill = new BaseSkillXMLBean();
                skill.init("火炮攻击", "SkillModuleHuoPao", "N", "Y", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "Y", "伤害范围增加$米", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("火炮攻击", skill);

                skill = new BaseSkillXMLBean();
                skill.init("追踪飞弹", "SkillModuleGenZongFeiDan", "N", "Y", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "Y", "伤害范围增加$米", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("追踪飞弹", skill);

                skill = new BaseSkillXMLBean();
                skill.init("使敌人变身", "SkillModuleBianShen", "N", "Y", "Y", "Y", "Y", "变身时间增加$秒", "1", "", "", "1", "", "", "1", "Y", "范围", "1", "", "", "1", "可以使敌人变身为一个没有攻击力的动物，但血量不变");
                map.put("使敌人变身", skill);


                skill = new BaseSkillXMLBean();
                // The description contains an embedded \n, so the text itself carries a line
                // break; the same occurs in 英勇护盾 and 十字风暴.
                skill.init("流星风暴", "SkillModuleLiuXingFengBao", "N", "N", "Y", "N", "", "", "1", "Y", "伤害", "1", "", "", "1", "Y", "范围", "1", "", "", "1", "天空一阵流星雨砸向地面，\n对地面的角色造成巨大伤害");
                map.put("流星风暴", skill);

                skill = new BaseSkillXMLBean();
                skill.init("吸血", "SkillModuleXiXue", "N", "N", "Y", "Y", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "Y", "生命值减少$", "1", "吸取对方的血液，同时自己的血量会增加");
                map.put("吸血", skill);

                skill = new BaseSkillXMLBean();
                skill.init("死亡火焰", "SkillModuleSiWangHuoYan", "N", "Y", "Y", "N", "", "", "1", "Y", "伤害增加$", "0.1", "", "", "1", "Y", "伤害范围增加$米", "1", "", "", "1", "英雄周围会包围一团火焰对周围的人造成持续的伤害");
                map.put("死亡火焰", skill);

                skill = new BaseSkillXMLBean();
                skill.init("魔法封印", "SkillModuleMoFaFengYin", "N", "N", "Y", "N", "Y", "技能持续时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "对方持续一段时间不能释放魔法技能");
                map.put("魔法封印", skill);

                skill = new BaseSkillXMLBean();
                skill.init("冻结", "SkillModuleDongJie", "N", "N", "Y", "Y", "Y", "技能持续时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "冻结后角色不能移动和施法完全被冰封到冰里面");
                map.put("冻结", skill);
                   
                skill = new BaseSkillXMLBean();
                // This entry marks both the first group (cage duration) and the fifth group (cage
                // defence), leaving the middle three empty.
                skill.init("牢笼", "SkillModuleLaoLong", "N", "N", "Y", "N", "Y", "牢笼持续时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "Y", "牢笼防御力增加$", "1", "敌人可以被笼子困住，无法移动只有打破笼子才可以逃脱");
                map.put("牢笼", skill);


                skill = new BaseSkillXMLBean();
                skill.init("物理暴击", "SkillModuleArmyBaoJi", "N", "N", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "", "", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("物理暴击", skill);

                skill = new BaseSkillXMLBean();
                skill.init("突击步枪", "SkillModuleArmyBuQiang", "N", "N", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "", "", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("突击步枪", skill);

                skill = new BaseSkillXMLBean();
                skill.init("埋地雷", "SkillModuleArmyDiLei", "N", "N", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "", "", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("埋地雷", skill);

                skill = new BaseSkillXMLBean();
                skill.init("昏睡", "SkillModuleArmyHunShui", "N", "N", "Y", "Y", "Y", "昏睡时间增加$秒", "1", "", "", "1", "", "", "1", "", "", "1", "", "", "1", "被释放技能后，会在一定时间内昏睡，无法移动和攻击");
                map.put("昏睡", skill);

                skill = new BaseSkillXMLBean();
                skill.init("地雷爆炸", "SkillModuleArmyDiLeiBaoZha", "N", "Y", "Y", "N", "", "", "1", "Y", "爆炸伤害增加$", "1", "", "", "1", "", "", "1", "", "", "1", "死亡后会爆炸，爆炸后会造成一定范围的伤害");
                map.put("地雷爆炸", skill);

                skill = new BaseSkillXMLBean();
                skill.init("机枪", "SkillModuleGunJiQiang", "N", "N", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "", "", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("机枪", skill);

                skill = new BaseSkillXMLBean();
                skill.init("喷火枪", "SkillModuleGunPenHuoQiang", "N", "N", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "", "", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("喷火枪", skill);

                skill = new BaseSkillXMLBean();
                skill.init("榴弹枪", "SkillModuleGunLiuDanQiang", "N", "N", "Y", "N", "", "", "1", "Y", "物理攻击伤害增加", "1", "", "", "1", "Y", "伤害范围增加$米", "1", "", "", "1", "对周围一定区域的敌人造成物理伤害");
                map.put("榴弹枪", skill);
           
                skill = new BaseSkillXMLBean();
                // Marks the first, second and fourth groups, with short labels that contain no $
                // marker.
                skill.init("英勇护盾", "SkillModuleMoreDamage", "Y", "Y", "Y", "N", "Y", "时间", "1", "Y", "伤害", "1", "", "", "1", "Y", "范围", "1", "", "", "1", "对周围的一定区域的士兵增\n加攻击伤害");
                map.put("英勇护盾", skill);
                           
                skill = new BaseSkillXMLBean();
                skill.init("神圣骑士团", "SkillModuleCallHero", "N", "N", "Y", "N", "Y", "时间", "1", "Y", "伤害", "1", "", "", "1", "", "", "1", "Y", "血量", "1", "召唤4个英雄来帮助战斗");
                map.put("神圣骑士团", skill);
                           
                skill = new BaseSkillXMLBean();
                skill.init("十字风暴", "SkillModuleStrom", "N", "Y", "Y", "Y", "Y", "时间", "1", "Y", "伤害", "1", "", "", "1", "Y", "范围", "1", "", "", "1", "一个风暴围绕在自己的周围，\n对周围敌人造成伤害");
                map.put("十字风暴", skill);
                
            }
            catch (Exception e)
            {
                // Only the message and stack trace are logged; the exception is swallowed, so a
                // failure partway through is visible only in the Unity console.
                Debug.Log(e.Message + "\n" + e.StackTrace);
            }
            // Returned whether or not an exception occurred; after a failure it holds only the
            // entries put before the failing call.
            return map;
        }
    }
}
