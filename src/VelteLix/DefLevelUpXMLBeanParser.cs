/*
 * Builds a fixed table of sixteen DefLevelUpXMLBean rows from string literals: four families, each
 * with levels 1 to 4. Each row is stored under the same string that is passed as init's first
 * argument. For every row the bean is created, put into the map and then given its values through
 * init, in that order. If anything throws, the exception is written to Unity's Debug.Log and the
 * map is still returned.
 */
namespace VelteLix
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Has no fields, so each parser() call builds its own map and nothing is shared between calls.
    /// </summary>
    public class DefLevelUpXMLBeanParser
    {
        public HashMap parser()
        {
            // Created before the try block so the catch path can still reach the return with this
            // same map.
            HashMap map = new HashMap(null);
            try
            {
                DefLevelUpXMLBean bean;
                map.put("CLOTH11", bean = new DefLevelUpXMLBean());
                // Every row uses the same argument positions: key, family number, a text, a
                // per-family value (1, 10, 15, 30), an English word, a per-family decimal (0.5, 1,
                // 2, 3), the family number again, a text, the level, two integers, the same text
                // again, two more integers, "10", a 0/1 flag, and a name shared by the family.
                bean.init("CLOTH11", "1", "衣服", "1", "Defense", "0.5", "1", "防御力", "1", "0", "500", "防御力", "10", "20", "10", "0", "bagUI_07_03");
                map.put("CLOTH12", bean = new DefLevelUpXMLBean());
                // Each level's tenth argument equals the previous level's eleventh, giving 0-500,
                // 500-1000 and 1000-1500. The thirteenth and fourteenth chain the same way: 10-20,
                // 20-40, 40-70.
                bean.init("CLOTH12", "1", "衣服", "1", "Defense", "0.5", "1", "防御力", "2", "500", "1000", "防御力", "20", "40", "10", "0", "bagUI_07_03");
                map.put("CLOTH13", bean = new DefLevelUpXMLBean());
                bean.init("CLOTH13", "1", "衣服", "1", "Defense", "0.5", "1", "防御力", "3", "1000", "1500", "防御力", "40", "70", "10", "0", "bagUI_07_03");
                map.put("CLOTH14", bean = new DefLevelUpXMLBean());
                // Level 4 ends each family. Its eleventh and fourteenth arguments are "0" rather
                // than a next value, and its sixteenth is "1" where levels 1 to 3 pass "0".
                bean.init("CLOTH14", "1", "衣服", "1", "Defense", "0.5", "1", "防御力", "4", "1500", "0", "防御力", "70", "0", "10", "1", "bagUI_07_03");
                map.put("CASQUE21", bean = new DefLevelUpXMLBean());
                // A key is the prefix followed by the family digit and the level digit. CASQUE24
                // is family 2, level 4, and those digits match init's second and ninth arguments.
                bean.init("CASQUE21", "2", "头盔", "10", "Life", "1", "2", "生命值", "1", "0", "500", "生命值", "10", "20", "10", "0", "bagUI_07_01");
                map.put("CASQUE22", bean = new DefLevelUpXMLBean());
                bean.init("CASQUE22", "2", "头盔", "10", "Life", "1", "2", "生命值", "2", "500", "1000", "生命值", "20", "40", "10", "0", "bagUI_07_01");
                map.put("CASQUE23", bean = new DefLevelUpXMLBean());
                bean.init("CASQUE23", "2", "头盔", "10", "Life", "1", "2", "生命值", "3", "1000", "1500", "生命值", "40", "70", "10", "0", "bagUI_07_01");
                map.put("CASQUE24", bean = new DefLevelUpXMLBean());
                bean.init("CASQUE24", "2", "头盔", "10", "Life", "1", "2", "生命值", "4", "1500", "0", "生命值", "70", "0", "10", "1", "bagUI_07_01");
                map.put("TROUSERS31", bean = new DefLevelUpXMLBean());
                bean.init("TROUSERS31", "3", "裤子", "15", "Dodge", "2", "3", "闪避", "1", "0", "500", "闪避", "10", "20", "10", "0", "bagUI_07_05");
                map.put("TROUSERS32", bean = new DefLevelUpXMLBean());
                bean.init("TROUSERS32", "3", "裤子", "15", "Dodge", "2", "3", "闪避", "2", "500", "1000", "闪避", "20", "40", "10", "0", "bagUI_07_05");
                map.put("TROUSERS33", bean = new DefLevelUpXMLBean());
                bean.init("TROUSERS33", "3", "裤子", "15", "Dodge", "2", "3", "闪避", "3", "1000", "1500", "闪避", "40", "70", "10", "0", "bagUI_07_05");
                map.put("TROUSERS34", bean = new DefLevelUpXMLBean());
                bean.init("TROUSERS34", "3", "裤子", "15", "Dodge", "2", "3", "闪避", "4", "1500", "0", "闪避", "70", "0", "10", "1", "bagUI_07_05");
                map.put("SHOES41", bean = new DefLevelUpXMLBean());
                bean.init("SHOES41", "4", "鞋子", "30", "Move", "3", "4", "移动速度", "1", "0", "500", "移动速度", "10", "20", "10", "0", "bagUI_07_04");
                map.put("SHOES42", bean = new DefLevelUpXMLBean());
                bean.init("SHOES42", "4", "鞋子", "30", "Move", "3", "4", "移动速度", "2", "500", "1000", "移动速度", "20", "40", "10", "0", "bagUI_07_04");
                map.put("SHOES43", bean = new DefLevelUpXMLBean());
                bean.init("SHOES43", "4", "鞋子", "30", "Move", "3", "4", "移动速度", "3", "1000", "1500", "移动速度", "40", "70", "10", "0", "bagUI_07_04");
                map.put("SHOES44", bean = new DefLevelUpXMLBean());
                bean.init("SHOES44", "4", "鞋子", "30", "Move", "3", "4", "移动速度", "4", "1500", "0", "移动速度", "70", "0", "10", "1", "bagUI_07_04");
            }
            catch (Exception exception)
            {
                // An exception from any put or init skips every later row. It is logged with its
                // stack trace, and control falls through to return the partly filled map.
                Debug.Log(exception.Message + "\n" + exception.StackTrace);
            }
            return map;
        }
    }
}
