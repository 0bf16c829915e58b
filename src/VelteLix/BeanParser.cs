/*
 * Loads every configuration table into static GameData fields by running one table parser per
 * field, each of which returns a HashMap. Two tables are reshaped before storing: chat cloud rows
 * are grouped into one ChatCloudBean per library name with a message list per chat kind, and scene
 * talk rows for the current language are ordered by numeric key and grouped by scene ID. Because
 * parser writes shared static state, it has to run before any code that reads these GameData maps,
 * and calling it again replaces each map rather than merging into it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using UnityEngine;

namespace VelteLix
{
    /**
     * 数据类解析
     * */
    public class BeanParser
    {
        /**
         * 解析函数,解析所有系统所有模块的数据.
         */
        public static void parser()
        {
            // Every table parser is created fresh for this call, and its result overwrites the
            // matching GameData field outright.
            GameData.baseSkillXMLMap = new BaseSkillXMLBeanParser().parser();
            GameData.skillXMLMap = new SkillXMLBeanParser().parser();
            GameData.roleXMLMap = new RoleXMLBeanParser().parser();
            GameData.roleLevelXMLMap = new RoleLevelXMLBeanParser().parser();
            GameData.cityLevelXMLMap = new CityLevelXMLBeanParser().parser();
            GameData.vipLevelXMLMap = new VIPLevelXMLBeanParser().parser();
            GameData.stoneLevelXMLMap = new StoneLevelXMLBeanParser().parser();
            GameData.barrierXMLMap = new BarrierXMLBeanParser().parser();
            GameData.shopXMLMap = new ShopXMLBeanParser().parser();
            GameData.stuffXMLMap = new StuffXMLBeanParser().parser();
            GameData.stuffXMLMap = new StuffXMLBeanParser().parser();
            GameData.shopGoodsKindXMLMap = new ShopGoodsKindBeanParser().parser();
            GameData.shopGoodsListXMLMap = new ShopGoodsListBeanParser().parser();
            GameData.attackAniXMLMap = new AttackAniXMLBeanParser().parser();
            GameData.aniSoundXMLMap = new AniSoundXMLBeanParser().parser();
            GameData.mainRoleLevelUpXMLMap = new MainRoleLevelUpXMLBeanParser().parser();
            GameData.armyLevelUpXMLMap = new ArmyLevelUpXMLBeanParser().parser();
            GameData.buildingLevelUpXMLMap = new BuildingLevelUpXMLBeanParser().parser();
            GameData.gunLevelUpXMLMap = new GunLevelUpXMLBeanParser().parser();
            GameData.gunItemsXMLMap = new GunItemsXMLBeanParser().parser();
            GameData.gunUpGridXMLMap = new GunUpGridXMLBeanParser().parser();
            GameData.defItemsXMLMap = new DefItemsXMLBeanParser().parser();
            GameData.defLevelUpXMLMap = new DefLevelUpXMLBeanParser().parser();
            GameData.gemComposeXMLMap = new GemComposeXMLBeanParser().parser();
            GameData.gemLevelUpXMLMap = new GemLevelUpXMLBeanParser().parser();
            GameData.skillLevelUpXMLMap = new SkillLevelUpXMLBeanParser().parser();
            GameData.towerLevelUpXMLMap = new TowerLevelUpXMLBeanParser().parser();
            // Scene talk goes through a helper instead of being stored raw, because the source
            // table depends on the language setting and is regrouped by scene.
            GameData.sceneTalkXMLMap = parserSceneTalkMap();
            GameData.RandomBoxXMLMap=new RandomBoxXMLBeanParser().parser();
            GameData.EndlessRefreshXMLMap = new EndlessRefreshXMLBeanParser().parser();
            GameData.FightForceXMLMap = new FightForceXMLBeanParser().parser();
            GameData.RedPointXMLMap = new RedPointXMLBeanParser().parser();
            GameData.killZombieXMLMap = new KillZombieXMLBeanParser().parser();

            ChatCloudBean bean = null;
            ChatCloudXMLBean xmlBean = null;
            // chatMap holds one entry per configuration row; only the grouped form built below is
            // kept in GameData.
            HashMap chatMap = new ChatCloudXMLBeanParser().parser();
            GameData.chatCloudXMLMap = new HashMap();
            ArrayList keyChatList = chatMap.getKeyList();
            for (int i = 0; i < keyChatList.Count; i++)
            {
                // Entries whose value is null are skipped, so they create no bean.
                xmlBean = (ChatCloudXMLBean)chatMap.get(keyChatList[i]);

                if (xmlBean == null)
                {
                    continue;
                }

                // Rows are merged into chatCloudXMLMap, new for each call, one bean per library
                // name. Rows that share a libraryName add to the same bean.
                bean = (ChatCloudBean)GameData.chatCloudXMLMap.get(xmlBean.libraryName);
                // The bean is created and stored before its kind is checked, so a library whose
                // rows all have unrecognised kinds still appears with empty lists.
                if (bean == null)
                {
                    bean = new ChatCloudBean();
                    bean.libName = xmlBean.libraryName;
                    GameData.chatCloudXMLMap.put(xmlBean.libraryName, bean);
                }
                // A city_normal message is added to the good and bad lists as well as normal. For
                // example, one city_normal row and one city_good row in the same library give
                // normal 1, good 2, bad 1. Any chatKind other than the five tested is ignored.
                if (xmlBean.chatKind == "city_normal")
                {
                    bean.normal.Add(xmlBean.message);
                    bean.good.Add(xmlBean.message);
                    bean.bad.Add(xmlBean.message);
                }
                else if (xmlBean.chatKind == "city_good")
                {
                    bean.good.Add(xmlBean.message);
                }
                else if (xmlBean.chatKind == "city_bad")
                {
                    bean.bad.Add(xmlBean.message);
                }
                else if (xmlBean.chatKind == "king_bad")
                {
                    bean.kingBad.Add(xmlBean.message);
                }
                else if (xmlBean.chatKind == "king_good")
                {
                    bean.kingGood.Add(xmlBean.message);
                }
              
            }

        }


        //读取配置文件，按当前语言选择显示内容
        static HashMap parserSceneTalkMap()
        {
            // Each SceneTalk parser's result is cast to SceneTalkXMLBean below, so all four feed
            // the same grouping.
            List<SceneTalkXMLBean> list;
            SceneTalkXMLBean xmlBean;
            HashMap sceneTalkMap = new HashMap();
            // If the language matches none of the four branches, sceneTalkMap stays the empty map
            // created above and the method returns an empty map.
            if (GameConstants.language == ScriptLanguage.Chinese)
            {
                sceneTalkMap = new SceneTalkXMLBeanParser().parser();
            }
            else if (GameConstants.language == ScriptLanguage.English)
            {
                sceneTalkMap = new SceneTalkENXMLBeanParser().parser();
            }
            else if (GameConstants.language == ScriptLanguage.Arabic)
            {
                sceneTalkMap = new SceneTalkARXMLBeanParser().parser();
            }
            else if (GameConstants.language == ScriptLanguage.French)
            {
                sceneTalkMap = new SceneTalkFRXMLBeanParser().parser();
            }
            
            HashMap newSceneTalkMap = new HashMap();
            string key;
            ArrayList keyList = sceneTalkMap.getKeyList();
            List<int> sortList = new List<int>();
            // Keys are converted to integers and sorted so rows are visited in numeric order, with
            // "10" after "9" instead of before it as in string order.
            for (int j = 0; j < keyList.Count; j++)
            {
                sortList.Add(StringUtil.chgInt(keyList[j]));
            }
            sortList.Sort();
            for (int i = 0; i < sortList.Count; i++)
            {
                // The lookup key is rebuilt from the integer, so a stored key whose text differs
                // from the plain decimal form of that number is not found and is dropped by the
                // null check below.
                xmlBean = (SceneTalkXMLBean)sceneTalkMap.get("" + sortList[i]);

                if (xmlBean == null)
                {
                    continue;
                }
                // Rows are grouped by sceneID in ascending key order, so each scene's list keeps
                // key order. For example, keys 3 and 1 in scene A and key 2 in scene B give A [1,
                // 3] and B [2].
                key = xmlBean.sceneID;

                list = (List<SceneTalkXMLBean>)newSceneTalkMap.get(key);
                if (list == null)
                {
                    list = new List<SceneTalkXMLBean>();
                    newSceneTalkMap.put(key, list);
                }
                list.Add(xmlBean);
            }
            return newSceneTalkMap;
        }
    }

}
