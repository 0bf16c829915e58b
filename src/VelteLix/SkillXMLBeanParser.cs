/*
 * Builds a table of skill definitions from literal values written in the code; nothing is read
 * from a file or stream. parser creates one map. For each skill it makes a new SkillXMLBean, fills
 * it with a single init call of 28 positional string arguments, and stores it under a string key.
 * Each key is the same text as the first argument of the init call before it, and no key is used
 * twice. All of this runs in one try block, so a failure part way through is logged through
 * Unity's Debug.Log and the map comes back holding only the entries added before it.
 */
namespace VelteLix {
    using System;
    using UnityEngine;

    /// <summary>
    /// Has no fields, so instances share nothing and each call to parser builds every entry again;
    /// a caller that needs the table more than once can keep the returned map instead of calling
    /// again.
    /// </summary>
    public class SkillXMLBeanParser {
        /// <summary>
        /// Sets nothing up, so parser can be called straight after construction with no other call
        /// in between.
        /// </summary>
        public SkillXMLBeanParser() : base() {
            return;
        }

        /// <summary>
        /// Keys are the exact strings passed to put, Chinese characters and any underscore
        /// included, so a lookup must match them character for character. The second init argument
        /// carries codes that rise from S001 in the order the entries are added, and no two entries
        /// share a code.
        /// </summary>
        public HashMap parser() {
            // Declared before the try block so that it is still in scope at the return. That lets
            // the catch path hand back the same map with whatever entries were stored before an
            // exception.
            var skills = new HashMap(null);
            // One try covers every entry, so a single exception stops all the entries after it.
            // For example, if the init for S003 threw, only the S001 and S002 entries would be in
            // the result.
            try {
                // The one local variable is reused for every entry, but a new SkillXMLBean is
                // created before each init, so each key gets its own object. Every init argument
                // is a string, so numbers such as "1.5" are passed as text.
                var skill = new SkillXMLBean();
                // Shows the argument layout: position 1 is the key text, 2 the code, and 26 more
                // strings follow, each either filled or left as string.Empty. Here 8 is "10", 13
                // is "5", 14 is "1.5", 18 is "e_hunshui", 20 is "昏睡", 23 is "5" and 28 is
                // "ShanDianJiZhe2". Two swapped values still compile, so compare a new line with a
                // neighbouring one position by position.
                skill.init("迷魂蝙蝠_昏睡", "S001", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_hunshui", string.Empty, "昏睡", string.Empty, string.Empty, "5", string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                // The key is written out again here rather than read back from the bean, so any
                // change to the first init argument has to be matched in this put by hand.
                skills.put("迷魂蝙蝠_昏睡", skill);
                skill = new SkillXMLBean();
                // Most entries whose key ends in _物理 leave positions 15 to 27 as string.Empty, and
                // they differ mainly in code, position 8 and the last argument. Here position 8 is
                // "1", where the entry before has "10".
                skill.init("迷魂蝙蝠_物理", "S002", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("迷魂蝙蝠_物理", skill);
                skill = new SkillXMLBean();
                // One of only three entries that set position 25: this one and S004 use "0.5", and
                // S066 uses "0.4". The only other value set after position 20 here is "3" at 23.
                skill.init("冰龙_冰冻", "S003", string.Empty, "1", "100", string.Empty, string.Empty, "5", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "冰冻", string.Empty, string.Empty, "3", string.Empty, "0.5", string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("冰龙_冰冻", skill);
                skill = new SkillXMLBean();
                // Unlike the entries above, this one sets position 14 to "5" instead of "1.5". It
                // puts its e_-prefixed name at 16 rather than 18, and it sets both 23 ("3") and 24
                // ("5").
                skill.init("火龙_火", "S004", string.Empty, "1", "100", string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, string.Empty, "5", "5", string.Empty, "e_huolongpenhuo", string.Empty, string.Empty, string.Empty, "火", string.Empty, string.Empty, "3", "5", "0.5", string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("火龙_火", skill);
                skill = new SkillXMLBean();
                skill.init("雪怪_物理", "S005", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("雪怪_物理", skill);
                skill = new SkillXMLBean();
                // Same layout as the S001 entry, with a different name at 18 and 20 and "20"
                // instead of "10" at position 8. Every value is a literal on its own line, so a
                // change here touches this entry alone.
                skill.init("雪怪_冻结", "S006", string.Empty, "1", "100", string.Empty, string.Empty, "20", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_dongjie", string.Empty, "冻结", string.Empty, string.Empty, "5", string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("雪怪_冻结", skill);
                skill = new SkillXMLBean();
                // Position 14 is "1" here instead of the usual "1.5", and position 24 holds "2". A
                // table-wide search and replace on one value has to allow for small exceptions
                // like these.
                skill.init("野猪怪_物理", "S007", string.Empty, "1", "100", string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("野猪怪_物理", skill);
                skill = new SkillXMLBean();
                skill.init("野猪怪_眩晕", "S008", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_xuanyun", string.Empty, "眩晕", string.Empty, string.Empty, "5", string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("野猪怪_眩晕", skill);
                skill = new SkillXMLBean();
                // Repeats S001's values at positions 18 and 20 but leaves 23 empty where S001 has
                // "5". Two entries with the same text at 20 need not share their other settings.
                skill.init("失落者_昏睡", "S009", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_hunshui", string.Empty, "昏睡", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("失落者_昏睡", skill);
                skill = new SkillXMLBean();
                skill.init("失落者_物理", "S010", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("失落者_物理", skill);
                skill = new SkillXMLBean();
                skill.init("格拉斯_物理", "S012", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("格拉斯_物理", skill);
                skill = new SkillXMLBean();
                // Sets position 20 to "毒" but leaves 18 empty, so setting 20 does not require
                // setting 18. The S014 entry below follows the same pattern.
                skill.init("花妖_毒", "S013", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "毒", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("花妖_毒", skill);
                skill = new SkillXMLBean();
                skill.init("大黄蜂_毒", "S014", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "毒", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("大黄蜂_毒", skill);
                skill = new SkillXMLBean();
                // One of three entries that set position 27: this one uses "100", S032 uses "30"
                // and S081 uses "10". It also sets 23 to "10".
                skill.init("编笼蛛_牢笼", "S015", string.Empty, "1", "100", string.Empty, string.Empty, "20", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "牢笼", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, "100", "ShiXueWuShi2");
                skills.put("编笼蛛_牢笼", skill);
                skill = new SkillXMLBean();
                skill.init("编笼蛛_物理", "S016", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("编笼蛛_物理", skill);
                skill = new SkillXMLBean();
                // The second part of this key is shared with S034 and S063. S034 matches this
                // entry at 18, 20 and 23. S063 leaves 18 empty and has "1" at 8 and "6" at 23.
                // Entries that share part of a key still have to be edited one at a time.
                skill.init("泰斯托_使敌人变身", "S017", string.Empty, "1", "100", string.Empty, string.Empty, "20", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_bianshen", string.Empty, "使敌人变身", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("泰斯托_使敌人变身", skill);
                skill = new SkillXMLBean();
                skill.init("泰斯托_物理", "S018", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("泰斯托_物理", skill);
                skill = new SkillXMLBean();
                skill.init("熊怪_物理", "S019", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("熊怪_物理", skill);
                skill = new SkillXMLBean();
                skill.init("熊怪_眩晕", "S020", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_xuanyun", string.Empty, "眩晕", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("熊怪_眩晕", skill);
                skill = new SkillXMLBean();
                skill.init("小恶魔_物理", "S021", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("小恶魔_物理", skill);
                skill = new SkillXMLBean();
                // The name at 18 also appears in S024 and S054. The string at 28 is one of six
                // names that every entry up to S078 uses in that position.
                skill.init("小恶魔_死后爆炸", "S022", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_juesebaozha_003", string.Empty, "死后爆炸", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("小恶魔_死后爆炸", skill);
                skill = new SkillXMLBean();
                skill.init("炸弹人_物理", "S023", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("炸弹人_物理", skill);
                skill = new SkillXMLBean();
                // Position 8 is "0" here; this is the only entry with that value, and every other
                // entry has a positive number there.
                skill.init("炸弹人_死后爆炸", "S024", string.Empty, "1", "100", string.Empty, string.Empty, "0", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_juesebaozha_003", string.Empty, "死后爆炸", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("炸弹人_死后爆炸", skill);
                skill = new SkillXMLBean();
                skill.init("血祭女巫_魔法", "S025", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("血祭女巫_魔法", skill);
                skill = new SkillXMLBean();
                // This entry and S028, whose keys begin differently, pass identical values in
                // positions 3 to 27. They differ only in key, code and last argument.
                skill.init("血祭女巫_吸血", "S026", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_xixue", string.Empty, "吸血", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("血祭女巫_吸血", skill);
                skill = new SkillXMLBean();
                skill.init("嗜血巫师_魔法", "S027", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("嗜血巫师_魔法", skill);
                skill = new SkillXMLBean();
                skill.init("嗜血巫师_吸血", "S028", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_xixue", string.Empty, "吸血", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("嗜血巫师_吸血", skill);
                skill = new SkillXMLBean();
                skill.init("闪电祭者_物理", "S029", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("闪电祭者_物理", skill);
                skill = new SkillXMLBean();
                // Sets position 24 to "30" and 26 to "5" while leaving 23 empty. The entries with
                // a value at 26 are S030, S039, S043, S051 to S054, S070, S071, S077, S078, S079,
                // S080 and S082.
                skill.init("闪电祭者_闪电", "S030", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_sandiangongji", string.Empty, "闪电", string.Empty, string.Empty, string.Empty, "30", string.Empty, "5", string.Empty, "SnowMonster2");
                skills.put("闪电祭者_闪电", skill);
                skill = new SkillXMLBean();
                skill.init("祭坛巫师_魔法", "S031", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("祭坛巫师_魔法", skill);
                skill = new SkillXMLBean();
                // Sets position 8 to "3" and 27 to "30". Like most entries with a name at 18, it
                // also fills the text at 20.
                skill.init("祭坛巫师_治疗", "S032", string.Empty, "1", "100", string.Empty, string.Empty, "3", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_zhiliao", string.Empty, "治疗", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "30", "ShiXueWuShi2");
                skills.put("祭坛巫师_治疗", skill);
                skill = new SkillXMLBean();
                skill.init("死灵法师_魔法", "S033", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("死灵法师_魔法", skill);
                skill = new SkillXMLBean();
                skill.init("死灵法师_使敌人变身", "S034", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_bianshen", string.Empty, "使敌人变身", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("死灵法师_使敌人变身", skill);
                skill = new SkillXMLBean();
                skill.init("邪恶法师_魔法", "S035", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("邪恶法师_魔法", skill);
                skill = new SkillXMLBean();
                skill.init("邪恶法师_连击闪电", "S036", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_sandiangongji", string.Empty, "连击闪电", string.Empty, string.Empty, string.Empty, "40", string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("邪恶法师_连击闪电", skill);
                skill = new SkillXMLBean();
                skill.init("鹰人_魔法", "S037", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("鹰人_魔法", skill);
                skill = new SkillXMLBean();
                skill.init("地狱火焰_物理", "S038", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("地狱火焰_物理", skill);
                skill = new SkillXMLBean();
                // Positions 24 and 26 both hold "20". The S043 entry below has the same numbers
                // and the same text at 20 but a different name at 18 ("e_juesebaozha_002"), so the
                // text at 20 alone does not fix the name at 18.
                skill.init("地狱火焰_死亡火焰", "S039", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_siwanghuoyan", string.Empty, "死亡火焰", string.Empty, string.Empty, string.Empty, "20", string.Empty, "20", string.Empty, "XiongGuai2");
                skills.put("地狱火焰_死亡火焰", skill);
                skill = new SkillXMLBean();
                skill.init("芬里尔_物理", "S040", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("芬里尔_物理", skill);
                skill = new SkillXMLBean();
                // Position 23 is "7" here. The name "e_fengyin" at 18 is used again later by S080.
                skill.init("芬里尔_魔法封印", "S041", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_fengyin", string.Empty, "魔法封印", string.Empty, string.Empty, "7", string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("芬里尔_魔法封印", skill);
                skill = new SkillXMLBean();
                skill.init("地狱石怪_物理", "S042", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("地狱石怪_物理", skill);
                skill = new SkillXMLBean();
                skill.init("地狱石怪_死亡火焰", "S043", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, "e_juesebaozha_002", string.Empty, "死亡火焰", string.Empty, string.Empty, string.Empty, "20", string.Empty, "20", string.Empty, "TaiSiTuo2");
                skills.put("地狱石怪_死亡火焰", skill);
                skill = new SkillXMLBean();
                skill.init("土狼_物理", "S044", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("土狼_物理", skill);
                skill = new SkillXMLBean();
                skill.init("小幽灵_物理", "S045", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("小幽灵_物理", skill);
                skill = new SkillXMLBean();
                skill.init("土著人_物理", "S046", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("土著人_物理", skill);
                skill = new SkillXMLBean();
                // The first entry with "Y" at position 9 and a resource name at 10; the others
                // with "Y" at 9 are S055 to S058 and S064 to S067. Position 12 holds "half_sin",
                // which no other entry uses; the other entries that fill 12 use "sin" or "line".
                skill.init("海盗炮手_物理", "S047", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "half_sin", "5", "5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("海盗炮手_物理", skill);
                skill = new SkillXMLBean();
                skill.init("金钱怪_物理", "S048", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("金钱怪_物理", skill);
                skill = new SkillXMLBean();
                skill.init("丛林狐猴_物理", "S049", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("丛林狐猴_物理", skill);
                skill = new SkillXMLBean();
                skill.init("狼_物理", "S050", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("狼_物理", skill);
                skill = new SkillXMLBean();
                // Position 9 is empty while 10 to 12 are set ("SA_LiuDan", "6", "sin"), so a value
                // at 10 does not depend on "Y" at 9. This entry also fills both 16 and 18 with
                // e_-prefixed names.
                skill.init("低级炮塔_火炮攻击", "S051", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, "SA_LiuDan", "6", "sin", "5", "5", string.Empty, "e_paokouyanwu", string.Empty, "e_paobaoza", string.Empty, "火炮攻击", string.Empty, string.Empty, string.Empty, "3", string.Empty, "3", string.Empty, "ShanDianJiZhe2");
                skills.put("低级炮塔_火炮攻击", skill);
                skill = new SkillXMLBean();
                skill.init("中级炮塔_火炮攻击", "S052", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, "SA_Arrow", "10", "sin", "5", "5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "火炮攻击", string.Empty, string.Empty, string.Empty, "30", string.Empty, "20", string.Empty, "ShanDianJiZhe2");
                skills.put("中级炮塔_火炮攻击", skill);
                skill = new SkillXMLBean();
                // Differs from S052 above at position 18 ("e_paobaoza"), at 24 ("40" against "30")
                // and in the last argument. S054 below keeps these numbers but has a different
                // resource name at 10.
                skill.init("重型炮塔_火炮攻击", "S053", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, "SA_Arrow", "10", "sin", "5", "5", string.Empty, string.Empty, string.Empty, "e_paobaoza", string.Empty, "火炮攻击", string.Empty, string.Empty, string.Empty, "40", string.Empty, "20", string.Empty, "YingRen2");
                skills.put("重型炮塔_火炮攻击", skill);
                skill = new SkillXMLBean();
                skill.init("火箭炮_火炮攻击", "S054", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, "ST_PaoDan_04", "10", "sin", "5", "5", string.Empty, string.Empty, string.Empty, "e_juesebaozha_003", string.Empty, "火炮攻击", string.Empty, string.Empty, string.Empty, "40", string.Empty, "20", string.Empty, "YingRen2");
                skills.put("火箭炮_火炮攻击", skill);
                skill = new SkillXMLBean();
                // Position 19 holds a path under Sound/. S055 and S056 differ only in key, code,
                // the last segment of that path and the last argument.
                skill.init("低级弓箭手_物理", "S055", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "sin", "5", "5", string.Empty, string.Empty, string.Empty, string.Empty, "Sound/skill/arrow/arrowbasic_01", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("低级弓箭手_物理", skill);
                skill = new SkillXMLBean();
                skill.init("中级弓箭手_物理", "S056", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "sin", "5", "5", string.Empty, string.Empty, string.Empty, string.Empty, "Sound/skill/arrow/arrowbasic_02", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("中级弓箭手_物理", skill);
                skill = new SkillXMLBean();
                // Sets a path at 19, text at 20 and numbers at 23 ("6") and 24 ("2"), so each of
                // positions 19 to 24 can be set without the others.
                skill.init("毒弓箭手_毒", "S057", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "sin", "5", "5", string.Empty, string.Empty, string.Empty, string.Empty, "Sound/army/gong_ji/JianWuDongShengYin", "毒", string.Empty, string.Empty, "6", "2", string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("毒弓箭手_毒", skill);
                skill = new SkillXMLBean();
                skill.init("火枪手_物理", "S058", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "line", "5", "5", string.Empty, string.Empty, string.Empty, "e_paokouyanwu", "Sound/skill/huang_jia/HuoQiangShou", string.Empty, string.Empty, string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("火枪手_物理", skill);
                skill = new SkillXMLBean();
                skill.init("初级士兵_物理", "S059", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("初级士兵_物理", skill);
                skill = new SkillXMLBean();
                skill.init("武士_物理", "S060", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("武士_物理", skill);
                skill = new SkillXMLBean();
                skill.init("英勇圣骑士_物理", "S061", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("英勇圣骑士_物理", skill);
                skill = new SkillXMLBean();
                skill.init("魔祭圣骑士_物理", "S062", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("魔祭圣骑士_物理", skill);
                skill = new SkillXMLBean();
                skill.init("魔祭圣骑士_使敌人变身", "S063", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "使敌人变身", string.Empty, string.Empty, "6", string.Empty, string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("魔祭圣骑士_使敌人变身", skill);
                skill = new SkillXMLBean();
                // S064 to S066 fill positions 17, 18 and 19 together: a path at 17, an e_-prefixed
                // name at 18 and a second path at 19. Apart from key and code, S064 and S065
                // differ only at position 24, which is "2" here and empty there.
                skill.init("低级魔法师_物理", "S064", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "line", "5", "5", string.Empty, string.Empty, "Sound/army/fa_shi/FaShiGongJi1", "e_hiteffect7", "Sound/army/fa_shi/FaShiGongJi4", "魔法攻击", string.Empty, string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("低级魔法师_物理", skill);
                skill = new SkillXMLBean();
                skill.init("中级魔法师_物理", "S065", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "line", "5", "5", string.Empty, string.Empty, "Sound/army/fa_shi/FaShiGongJi1", "e_hiteffect7", "Sound/army/fa_shi/FaShiGongJi4", "魔法攻击", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("中级魔法师_物理", skill);
                skill = new SkillXMLBean();
                skill.init("冰系魔法师_冰冻", "S066", string.Empty, "1", "100", string.Empty, string.Empty, "1", "Y", "SA_Arrow", "10", "line", "5", "5", string.Empty, string.Empty, "Sound/army/fa_shi/FaShiGongJi1", "e_dongjie", "Sound/army/fa_shi/FaShiGongJi4", "冰冻", string.Empty, string.Empty, "3", "1", "0.4", string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("冰系魔法师_冰冻", skill);
                skill = new SkillXMLBean();
                // The only entry with "Y" at 9 and nothing at 10 to 12. It also has "3" at
                // position 8.
                skill.init("电系魔法师_连击闪电", "S067", string.Empty, "1", "100", string.Empty, string.Empty, "3", "Y", string.Empty, string.Empty, string.Empty, "5", "5", string.Empty, string.Empty, "Sound/army/fa_shi/FaShiGongJi2", "e_thunder", "Sound/army/fa_shi/FaShiGongJi3", "连击闪电", string.Empty, string.Empty, string.Empty, "3", string.Empty, string.Empty, string.Empty, "XiongGuai2");
                skills.put("电系魔法师_连击闪电", skill);
                skill = new SkillXMLBean();
                // The only entry that sets position 15, here to "3".
                skill.init("雪域熊人_物理", "S068", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", "3", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "2", string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("雪域熊人_物理", skill);
                skill = new SkillXMLBean();
                // Positions 21 and 22 are set in this entry only, both with paths. Position 14 is
                // "4".
                skill.init("男君主1_暴击", "S069", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "4", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "暴击", "sound/army/ji_zhong/JiZhong2", "sound/army/ji_zhong/JiZhongBuilding1", string.Empty, "10", string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("男君主1_暴击", skill);
                skill = new SkillXMLBean();
                skill.init("炮塔_火炮攻击", "S070", string.Empty, "1", "100", string.Empty, string.Empty, "5", string.Empty, "e_paodan", "10", string.Empty, "5", "8", string.Empty, string.Empty, string.Empty, "e_paobaoza", string.Empty, "火炮攻击", string.Empty, string.Empty, string.Empty, "10", string.Empty, "3", string.Empty, "SnowMonster2");
                skills.put("炮塔_火炮攻击", skill);
                skill = new SkillXMLBean();
                // Matches the S070 entry above except in key, code, position 14 ("16" against "8")
                // and the text at 20.
                skill.init("追踪飞弹", "S071", string.Empty, "1", "100", string.Empty, string.Empty, "5", string.Empty, "e_paodan", "10", string.Empty, "5", "16", string.Empty, string.Empty, string.Empty, "e_paobaoza", string.Empty, "追踪飞弹", string.Empty, string.Empty, string.Empty, "10", string.Empty, "3", string.Empty, "SnowMonster2");
                skills.put("追踪飞弹", skill);
                skill = new SkillXMLBean();
                skill.init("破法者_魔法攻击", "S072", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, "XG_Bullet", "10", "line", "5", "4", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "魔法攻击", string.Empty, string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, "YingRen2");
                skills.put("破法者_魔法攻击", skill);
                skill = new SkillXMLBean();
                skill.init("物理暴击", "S073", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "5", "4", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "物理暴击", string.Empty, string.Empty, string.Empty, "30", string.Empty, string.Empty, string.Empty, "ShanDianJiZhe2");
                skills.put("物理暴击", skill);
                skill = new SkillXMLBean();
                // Position 11 is "80" and 14 is "100", the largest values those positions take
                // anywhere in the table. Position 8 is "4".
                skill.init("突击步枪", "S074", string.Empty, "1", "100", string.Empty, string.Empty, "4", string.Empty, "XG_Bullet", "80", "line", "5", "100", string.Empty, "XG_MuzzleFlash", string.Empty, "e_zidanbaozha", string.Empty, "突击步枪", string.Empty, string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, "SnowMonster2");
                skills.put("突击步枪", skill);
                skill = new SkillXMLBean();
                skill.init("昏睡", "S075", string.Empty, "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "7", string.Empty, string.Empty, string.Empty, "e_hunshui", string.Empty, "昏睡", string.Empty, string.Empty, "12", string.Empty, string.Empty, string.Empty, string.Empty, "TaiSiTuo2");
                skills.put("昏睡", skill);
                skill = new SkillXMLBean();
                // For each key that has no underscore (S071, S073 to S078 and S080 to S082),
                // position 20 repeats the key text, as "埋地雷" does here.
                skill.init("埋地雷", "S076", string.Empty, "1", "100", string.Empty, string.Empty, "20", string.Empty, string.Empty, string.Empty, string.Empty, "5", "7", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "埋地雷", string.Empty, string.Empty, string.Empty, "100", string.Empty, string.Empty, string.Empty, "ShiXueWuShi2");
                skills.put("埋地雷", skill);
                skill = new SkillXMLBean();
                // Positions 13 and 14 are both "0". This is the only entry with "0" at 13; all the
                // others have "5" there.
                skill.init("地雷爆炸", "S077", string.Empty, "1", "100", string.Empty, string.Empty, "1", string.Empty, string.Empty, string.Empty, string.Empty, "0", "0", string.Empty, string.Empty, string.Empty, "e_paobaoza", string.Empty, "地雷爆炸", string.Empty, string.Empty, string.Empty, "100", string.Empty, "4", string.Empty, "XiongGuai2");
                skills.put("地雷爆炸", skill);
                skill = new SkillXMLBean();
                skill.init("冲击火炮", "S078", string.Empty, "1", "100", string.Empty, string.Empty, "3", string.Empty, "SA_LiuDan", "10", string.Empty, "5", "5", string.Empty, "e_chongjihuopao", string.Empty, string.Empty, string.Empty, "冲击火炮", string.Empty, string.Empty, string.Empty, "10", string.Empty, "3", string.Empty, "SnowMonster2");
                skills.put("冲击火炮", skill);
                skill = new SkillXMLBean();
                // The last four entries are shaped differently from the rest: position 3 is
                // "swordman", and position 28 is a FaShi_Skill_ name instead of one of the six
                // names used up to S078. This entry alone also sets position 6 to "Y".
                skill.init("格拉斯_流星风暴", "S079", "swordman", "1", "100", "Y", string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", "1.5", string.Empty, "e_liuxing", string.Empty, string.Empty, string.Empty, "流星风暴", string.Empty, string.Empty, string.Empty, "10", string.Empty, "2", string.Empty, "FaShi_Skill_06");
                skills.put("格拉斯_流星风暴", skill);
                skill = new SkillXMLBean();
                // Position 14 is empty in S080 to S082, while every earlier entry sets it.
                // Position 18 reuses "e_fengyin" from S041.
                skill.init("英勇护盾", "S080", "swordman", "1", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", string.Empty, string.Empty, string.Empty, string.Empty, "e_fengyin", string.Empty, "英勇护盾", string.Empty, string.Empty, "10", "2", string.Empty, "3", string.Empty, "FaShi_Skill_09");
                skills.put("英勇护盾", skill);
                skill = new SkillXMLBean();
                // Position 4 is "2" here and "3" in the next entry, while every other entry has
                // "1". Position 23 is "40", the largest value found at 23.
                skill.init("神圣骑士团", "S081", "swordman", "2", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, "神圣骑士团", string.Empty, string.Empty, "40", "2", string.Empty, string.Empty, "10", "FaShi_Skill_13");
                skills.put("神圣骑士团", skill);
                skill = new SkillXMLBean();
                skill.init("十字风暴", "S082", "swordman", "3", "100", string.Empty, string.Empty, "10", string.Empty, string.Empty, string.Empty, string.Empty, "5", string.Empty, string.Empty, "e_xuanfengzhan", string.Empty, string.Empty, string.Empty, "十字风暴", string.Empty, string.Empty, "10", "2", string.Empty, "2", string.Empty, "FaShi_Skill_04");
                // The last put in the try block. If the code gets here without an exception, each
                // key written above has been put exactly once.
                skills.put("十字风暴", skill);
            }
            catch(Exception ex) {
                // Logs the message and stack trace, joined by a newline, then falls through to the
                // return. The caller gets a map rather than an exception, so the result alone does
                // not show whether the build stopped early.
                Debug.Log(ex.Message + "\n" + ex.StackTrace);
            }

            // Reached on both the normal and the catch path, and returns the same map instance
            // that was filled above.
            return skills;
        }
    }
}
