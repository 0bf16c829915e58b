/*
 * Builds an in-memory table of 100 level rows, keyed "1" through "100", by creating one
 * MainRoleLevelUpXMLBean per level and filling it through init with eighteen string arguments
 * written directly in the code. Nothing is read from a file or stream. parser creates the map,
 * fills it row by row in ascending key order inside a single try block, and returns it. The map is
 * created before the try, so if any init or put call throws, the exception is logged through Unity
 * and the caller still receives the map with whatever rows were stored before the failure. The
 * class has no fields, so separate calls share no state and each call yields a new map.
 */
using System;
using System.Security;
using UnityEngine;
using System.Diagnostics;
namespace VelteLix
{
    /// <summary>
    /// Has no state and needs no setup. Callers construct it and call parser; no other call order
    /// is required.
    /// </summary>
    public class MainRoleLevelUpXMLBeanParser
    {
        /// <summary>
        /// The constructor prepares nothing. The whole table is built only when parser runs, and
        /// one instance can call parser any number of times.
        /// </summary>
        public MainRoleLevelUpXMLBeanParser()
        {
        }
        /// <summary>
        /// Returns a map from level key to that level's bean. Every call repeats the same 100
        /// allocations, init calls and puts, and returns a distinct map. Changes a caller makes to
        /// one returned map therefore do not appear in the map from the next call.
        /// </summary>
        public HashMap parser()
        {
            // The map is declared outside the try so the return at the end can still hand back the
            // partly filled map if a later step throws. The constructor argument is null; what
            // that selects is decided inside HashMap itself.
            HashMap map = new HashMap(null);

            // One try covers all 100 rows, so a failure in any row stops the rest. For example, if
            // init throws at level 40, keys "1" to "39" are already stored and keys "40" to "100"
            // are never added.
            try
            {
                // Each row takes the same three steps: create a new bean, call init with that
                // level's literals, then put the bean under a key equal to init's first argument.
                // Keeping the key and the first argument identical means a lookup by key returns
                // the bean whose own first value is that key.
                MainRoleLevelUpXMLBean bean = new MainRoleLevelUpXMLBean();

                // Every row uses this argument layout; the values here are level 1's. The first
                // argument is the key. The second, "100 ", has a trailing space in every row and
                // is passed as is. The third, 100.00, rises by 2.00 per level. The fourth and
                // sixth are the third divided by 10 and by 100 (10.00 and 1.00). The fifth is the
                // third times 1.2 (120.00). The seventh and eighth are equal in every row. The
                // fifteenth and sixteenth are equal and are the second times 100 (10000.00). The
                // last two are a label and the text "#FFFFFF", which is the same in every row.
                bean.init("1", "100 ",    "100.00" , "10.00" , "120.00" , "1.00" , "2",
                     "2" , "0.20" , "50.00" , "50.00" , "100.00" , "50.00" , "50.00" ,
                     "10000.00" , "10000.00" ,
                    "黑铁", "#FFFFFF");
                // The key is a decimal string with no padding or spaces, identical to init's first
                // argument. The second argument, by contrast, keeps its trailing space.
                map.put("1", bean);

                // A new bean is created before every init, so each key is given its own object
                // rather than one object re-initialised with each row's values.
                bean = new MainRoleLevelUpXMLBean();
                // Level 2 shows the per-level steps. The third goes from 100.00 to 102.00, which
                // gives fourth 10.20 = 102 / 10, fifth 122.40 = 102 × 1.2 and sixth 1.02 = 102 /
                // 100. The second goes from 100 to 200, so the fifteenth is 200 × 100 = 20000.00.
                // The ninth goes from 0.20 to 0.40.
                bean.init("2", "200 ",    "102.00" , "10.20" , "122.40" , "1.02" , "2",
                     "2" , "0.40" , "50.00" , "50.00" , "100.00" , "50.00" , "50.00" ,
                     "20000.00" , "20000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("2", bean);

                bean = new MainRoleLevelUpXMLBean();
                // From level 2 through level 98, the ninth argument is 0.40 × (level − 1): level 3
                // gives 0.80, level 10 gives 3.60 and level 98 gives 38.80. At this row the tenth
                // moves from 50.00 to 60.00, and the eleventh, thirteenth and fourteenth still
                // equal it.
                bean.init("3", "300 ",    "104.00" , "10.40" , "124.80" , "1.04" , "2",
                     "2" , "0.80" , "60.00" , "60.00" , "100.00" , "60.00" , "60.00" ,
                     "30000.00" , "30000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("3", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("4", "400 ",    "106.00" , "10.60" , "127.20" , "1.06" , "2",
                     "2" , "1.20" , "60.00" , "60.00" , "100.00" , "60.00" , "60.00" ,
                     "40000.00" , "40000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("4", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("5", "500 ",    "108.00" , "10.80" , "129.60" , "1.08" , "2",
                     "2" , "1.60" , "60.00" , "60.00" , "100.00" , "60.00" , "60.00" ,
                     "50000.00" , "50000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("5", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The tenth steps to 70.00 here. Up to level 10 the thirteenth and fourteenth
                // still copy the tenth exactly, so all four values move together.
                bean.init("6", "600 ",    "110.00" , "11.00" , "132.00" , "1.10" , "2",
                     "2" , "2.00" , "70.00" , "70.00" , "100.00" , "70.00" , "70.00" ,
                     "60000.00" , "60000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("6", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("7", "700 ",    "112.00" , "11.20" , "134.40" , "1.12" , "2",
                     "2" , "2.40" , "70.00" , "70.00" , "100.00" , "70.00" , "70.00" ,
                     "70000.00" , "70000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("7", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("8", "800 ",    "114.00" , "11.40" , "136.80" , "1.14" , "2",
                     "2" , "2.80" , "70.00" , "70.00" , "100.00" , "70.00" , "70.00" ,
                     "80000.00" , "80000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("8", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("9", "900 ",    "116.00" , "11.60" , "139.20" , "1.16" , "2",
                     "2" , "3.20" , "70.00" , "70.00" , "100.00" , "70.00" , "70.00" ,
                     "90000.00" , "90000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("9", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The second argument rises by 100 per level for levels 1 to 9, then jumps from
                // 900 to 1490 here. The fifteenth and sixteenth follow it: 1490 × 100 = 149000.00.
                // To keep the rule that holds in every row, edit these three values together.
                bean.init("10", "1490 ",    "118.00" , "11.80" , "141.60" , "1.18" , "2",
                     "2" , "3.60" , "70.00" , "70.00" , "100.00" , "70.00" , "70.00" ,
                     "149000.00" , "149000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("10", bean);

                bean = new MainRoleLevelUpXMLBean();
                // This is the first row with 3 in the seventh and eighth arguments, which holds
                // for levels 11 to 30. The tenth rises to 80.00 while the thirteenth and
                // fourteenth become 8.00. From here to level 100, those two equal one tenth of the
                // tenth; for example, 90.00 gives 9.00 at level 18 and 180.00 gives 18.00 at level
                // 100.
                bean.init("11", "1820 ",    "120.00" , "12.00" , "144.00" , "1.20" , "3",
                     "3" , "4.00" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "182000.00" , "182000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("11", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("12", "2190 ",    "122.00" , "12.20" , "146.40" , "1.22" , "3",
                     "3" , "4.40" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "219000.00" , "219000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("12", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("13", "2610 ",    "124.00" , "12.40" , "148.80" , "1.24" , "3",
                     "3" , "4.80" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "261000.00" , "261000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("13", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("14", "3100 ",    "126.00" , "12.60" , "151.20" , "1.26" , "3",
                     "3" , "5.20" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "310000.00" , "310000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("14", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("15", "3650 ",    "128.00" , "12.80" , "153.60" , "1.28" , "3",
                     "3" , "5.60" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "365000.00" , "365000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("15", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("16", "4270 ",    "130.00" , "13.00" , "156.00" , "1.30" , "3",
                     "3" , "6.00" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "427000.00" , "427000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("16", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("17", "4960 ",    "132.00" , "13.20" , "158.40" , "1.32" , "3",
                     "3" , "6.40" , "80.00" , "80.00" , "100.00" , "8.00" , "8.00" ,
                     "496000.00" , "496000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("17", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The tenth and eleventh are equal in every row. They rise in steps of 10, from
                // 50.00 to 180.00, at levels 3, 6, 11, 18, 21, 28, 32, 43, 49, 63, 76, 89 and 99.
                // This row is the step to 90.00.
                bean.init("18", "5730 ",    "134.00" , "13.40" , "160.80" , "1.34" , "3",
                     "3" , "6.80" , "90.00" , "90.00" , "100.00" , "9.00" , "9.00" ,
                     "573000.00" , "573000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("18", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("19", "6600 ",    "136.00" , "13.60" , "163.20" , "1.36" , "3",
                     "3" , "7.20" , "90.00" , "90.00" , "100.00" , "9.00" , "9.00" ,
                     "660000.00" , "660000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("19", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("20", "7560 ",    "138.00" , "13.80" , "165.60" , "1.38" , "3",
                     "3" , "7.60" , "90.00" , "90.00" , "100.00" , "9.00" , "9.00" ,
                     "756000.00" , "756000.00" ,
                    "黑铁", "#FFFFFF");
                map.put("20", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The label changes here for the first time. It changes every 20 levels (at 21,
                // 41, 61 and 81), so levels 1–20, 21–40, 41–60, 61–80 and 81–100 each share one
                // label, five labels in all.
                bean.init("21", "8620 ",    "140.00" , "14.00" , "168.00" , "1.40" , "3",
                     "3" , "8.00" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "862000.00" , "862000.00" ,
                    "青铜", "#FFFFFF");
                map.put("21", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("22", "9790 ",    "142.00" , "14.20" , "170.40" , "1.42" , "3",
                     "3" , "8.40" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "979000.00" , "979000.00" ,
                    "青铜", "#FFFFFF");
                map.put("22", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The second argument reaches five digits here. The fifteenth is 11100 × 100 =
                // 1110000.00.
                bean.init("23", "11100 ",    "144.00" , "14.40" , "172.80" , "1.44" , "3",
                     "3" , "8.80" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "1110000.00" , "1110000.00" ,
                    "青铜", "#FFFFFF");
                map.put("23", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("24", "12500 ",    "146.00" , "14.60" , "175.20" , "1.46" , "3",
                     "3" , "9.20" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "1250000.00" , "1250000.00" ,
                    "青铜", "#FFFFFF");
                map.put("24", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("25", "14100 ",    "148.00" , "14.80" , "177.60" , "1.48" , "3",
                     "3" , "9.60" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "1410000.00" , "1410000.00" ,
                    "青铜", "#FFFFFF");
                map.put("25", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("26", "15800 ",    "150.00" , "15.00" , "180.00" , "1.50" , "3",
                     "3" , "10.00" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "1580000.00" , "1580000.00" ,
                    "青铜", "#FFFFFF");
                map.put("26", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("27", "17700 ",    "152.00" , "15.20" , "182.40" , "1.52" , "3",
                     "3" , "10.40" , "100.00" , "100.00" , "100.00" , "10.00" , "10.00" ,
                     "1770000.00" , "1770000.00" ,
                    "青铜", "#FFFFFF");
                map.put("27", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("28", "19700 ",    "154.00" , "15.40" , "184.80" , "1.54" , "3",
                     "3" , "10.80" , "110.00" , "110.00" , "100.00" , "11.00" , "11.00" ,
                     "1970000.00" , "1970000.00" ,
                    "青铜", "#FFFFFF");
                map.put("28", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("29", "22300 ",    "156.00" , "15.60" , "187.20" , "1.56" , "3",
                     "3" , "11.20" , "110.00" , "110.00" , "100.00" , "11.00" , "11.00" ,
                     "2230000.00" , "2230000.00" ,
                    "青铜", "#FFFFFF");
                map.put("29", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("30", "24600 ",    "158.00" , "15.80" , "189.60" , "1.58" , "3",
                     "3" , "11.60" , "110.00" , "110.00" , "100.00" , "11.00" , "11.00" ,
                     "2460000.00" , "2460000.00" ,
                    "青铜", "#FFFFFF");
                map.put("30", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The seventh and eighth become 4, which holds for levels 31 to 50. The twelfth
                // drops from 100.00, the value for levels 1–30, to 6.00. After this it rises by
                // 1.00 every ten levels (at 41, 51, 61, 71, 81 and 91) and ends at 12.00.
                bean.init("31", "27000 ",    "160.00" , "16.00" , "192.00" , "1.60" , "4",
                     "4" , "12.00" , "110.00" , "110.00" , "6.00" , "11.00" , "11.00" ,
                     "2700000.00" , "2700000.00" ,
                    "青铜", "#FFFFFF");
                map.put("31", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The tenth and eleventh step to 120.00 here, one level after the twelfth changed.
                // The thirteenth and fourteenth follow at 12.00, keeping the one-tenth rule.
                bean.init("32", "29500 ",    "162.00" , "16.20" , "194.40" , "1.62" , "4",
                     "4" , "12.40" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "2950000.00" , "2950000.00" ,
                    "青铜", "#FFFFFF");
                map.put("32", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("33", "32300 ",    "164.00" , "16.40" , "196.80" , "1.64" , "4",
                     "4" , "12.80" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "3230000.00" , "3230000.00" ,
                    "青铜", "#FFFFFF");
                map.put("33", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("34", "35300 ",    "166.00" , "16.60" , "199.20" , "1.66" , "4",
                     "4" , "13.20" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "3530000.00" , "3530000.00" ,
                    "青铜", "#FFFFFF");
                map.put("34", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("35", "38500 ",    "168.00" , "16.80" , "201.60" , "1.68" , "4",
                     "4" , "13.60" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "3850000.00" , "3850000.00" ,
                    "青铜", "#FFFFFF");
                map.put("35", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("36", "41900 ",    "170.00" , "17.00" , "204.00" , "1.70" , "4",
                     "4" , "14.00" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "4190000.00" , "4190000.00" ,
                    "青铜", "#FFFFFF");
                map.put("36", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("37", "45500 ",    "172.00" , "17.20" , "206.40" , "1.72" , "4",
                     "4" , "14.40" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "4550000.00" , "4550000.00" ,
                    "青铜", "#FFFFFF");
                map.put("37", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("38", "49400 ",    "174.00" , "17.40" , "208.80" , "1.74" , "4",
                     "4" , "14.80" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "4940000.00" , "4940000.00" ,
                    "青铜", "#FFFFFF");
                map.put("38", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("39", "53600 ",    "176.00" , "17.60" , "211.20" , "1.76" , "4",
                     "4" , "15.20" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "5360000.00" , "5360000.00" ,
                    "青铜", "#FFFFFF");
                map.put("39", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("40", "58500 ",    "178.00" , "17.80" , "213.60" , "1.78" , "4",
                     "4" , "15.60" , "120.00" , "120.00" , "6.00" , "12.00" , "12.00" ,
                     "5850000.00" , "5850000.00" ,
                    "青铜", "#FFFFFF");
                map.put("40", bean);

                bean = new MainRoleLevelUpXMLBean();
                // This row has the second label change, together with the twelfth's step from 6.00
                // to 7.00. The tenth stays at 120.00 until level 43.
                bean.init("41", "63200 ",    "180.00" , "18.00" , "216.00" , "1.80" , "4",
                     "4" , "16.00" , "120.00" , "120.00" , "7.00" , "12.00" , "12.00" ,
                     "6320000.00" , "6320000.00" ,
                    "白银", "#FFFFFF");
                map.put("41", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("42", "68300 ",    "182.00" , "18.20" , "218.40" , "1.82" , "4",
                     "4" , "16.40" , "120.00" , "120.00" , "7.00" , "12.00" , "12.00" ,
                     "6830000.00" , "6830000.00" ,
                    "白银", "#FFFFFF");
                map.put("42", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("43", "73700 ",    "184.00" , "18.40" , "220.80" , "1.84" , "4",
                     "4" , "16.80" , "130.00" , "130.00" , "7.00" , "13.00" , "13.00" ,
                     "7370000.00" , "7370000.00" ,
                    "白银", "#FFFFFF");
                map.put("43", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("44", "79400 ",    "186.00" , "18.60" , "223.20" , "1.86" , "4",
                     "4" , "17.20" , "130.00" , "130.00" , "7.00" , "13.00" , "13.00" ,
                     "7940000.00" , "7940000.00" ,
                    "白银", "#FFFFFF");
                map.put("44", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("45", "85500 ",    "188.00" , "18.80" , "225.60" , "1.88" , "4",
                     "4" , "17.60" , "130.00" , "130.00" , "7.00" , "13.00" , "13.00" ,
                     "8550000.00" , "8550000.00" ,
                    "白银", "#FFFFFF");
                map.put("45", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("46", "92000 ",    "190.00" , "19.00" , "228.00" , "1.90" , "4",
                     "4" , "18.00" , "130.00" , "130.00" , "7.00" , "13.00" , "13.00" ,
                     "9200000.00" , "9200000.00" ,
                    "白银", "#FFFFFF");
                map.put("46", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("47", "98900 ",    "192.00" , "19.20" , "230.40" , "1.92" , "4",
                     "4" , "18.40" , "130.00" , "130.00" , "7.00" , "13.00" , "13.00" ,
                     "9890000.00" , "9890000.00" ,
                    "白银", "#FFFFFF");
                map.put("47", bean);

                bean = new MainRoleLevelUpXMLBean();
                // From here the fifteenth and sixteenth exceed ten million (106000 × 100 =
                // 10600000.00). They reach 271000000.00 at level 100 and are still written with
                // two decimal places, like every numeric argument after the second.
                bean.init("48", "106000 ",    "194.00" , "19.40" , "232.80" , "1.94" , "4",
                     "4" , "18.80" , "130.00" , "130.00" , "7.00" , "13.00" , "13.00" ,
                     "10600000.00" , "10600000.00" ,
                    "白银", "#FFFFFF");
                map.put("48", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("49", "120000 ",    "196.00" , "19.60" , "235.20" , "1.96" , "4",
                     "4" , "19.20" , "140.00" , "140.00" , "7.00" , "14.00" , "14.00" ,
                     "12000000.00" , "12000000.00" ,
                    "白银", "#FFFFFF");
                map.put("49", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("50", "129000 ",    "198.00" , "19.80" , "237.60" , "1.98" , "4",
                     "4" , "19.60" , "140.00" , "140.00" , "7.00" , "14.00" , "14.00" ,
                     "12900000.00" , "12900000.00" ,
                    "白银", "#FFFFFF");
                map.put("50", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The seventh and eighth reach 5 and keep that value through level 100. The third
                // is exactly 200.00 = 100 + 2 × 50, giving fourth 20.00, fifth 240.00 and sixth
                // 2.00. The twelfth steps to 8.00.
                bean.init("51", "138000 ",    "200.00" , "20.00" , "240.00" , "2.00" , "5",
                     "5" , "20.00" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "13800000.00" , "13800000.00" ,
                    "白银", "#FFFFFF");
                map.put("51", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("52", "148000 ",    "202.00" , "20.20" , "242.40" , "2.02" , "5",
                     "5" , "20.40" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "14800000.00" , "14800000.00" ,
                    "白银", "#FFFFFF");
                map.put("52", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("53", "158000 ",    "204.00" , "20.40" , "244.80" , "2.04" , "5",
                     "5" , "20.80" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "15800000.00" , "15800000.00" ,
                    "白银", "#FFFFFF");
                map.put("53", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("54", "169000 ",    "206.00" , "20.60" , "247.20" , "2.06" , "5",
                     "5" , "21.20" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "16900000.00" , "16900000.00" ,
                    "白银", "#FFFFFF");
                map.put("54", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("55", "180000 ",    "208.00" , "20.80" , "249.60" , "2.08" , "5",
                     "5" , "21.60" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "18000000.00" , "18000000.00" ,
                    "白银", "#FFFFFF");
                map.put("55", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("56", "192000 ",    "210.00" , "21.00" , "252.00" , "2.10" , "5",
                     "5" , "22.00" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "19200000.00" , "19200000.00" ,
                    "白银", "#FFFFFF");
                map.put("56", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("57", "205000 ",    "212.00" , "21.20" , "254.40" , "2.12" , "5",
                     "5" , "22.40" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "20500000.00" , "20500000.00" ,
                    "白银", "#FFFFFF");
                map.put("57", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("58", "219000 ",    "214.00" , "21.40" , "256.80" , "2.14" , "5",
                     "5" , "22.80" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "21900000.00" , "21900000.00" ,
                    "白银", "#FFFFFF");
                map.put("58", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("59", "233000 ",    "216.00" , "21.60" , "259.20" , "2.16" , "5",
                     "5" , "23.20" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "23300000.00" , "23300000.00" ,
                    "白银", "#FFFFFF");
                map.put("59", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("60", "248000 ",    "218.00" , "21.80" , "261.60" , "2.18" , "5",
                     "5" , "23.60" , "140.00" , "140.00" , "8.00" , "14.00" , "14.00" ,
                     "24800000.00" , "24800000.00" ,
                    "白银", "#FFFFFF");
                map.put("60", bean);

                bean = new MainRoleLevelUpXMLBean();
                // Here the label changes for the third time and the twelfth steps to 9.00. The
                // other arguments follow their usual per-level steps.
                bean.init("61", "264000 ",    "220.00" , "22.00" , "264.00" , "2.20" , "5",
                     "5" , "24.00" , "140.00" , "140.00" , "9.00" , "14.00" , "14.00" ,
                     "26400000.00" , "26400000.00" ,
                    "黄金", "#FFFFFF");
                map.put("61", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("62", "281000 ",    "222.00" , "22.20" , "266.40" , "2.22" , "5",
                     "5" , "24.40" , "140.00" , "140.00" , "9.00" , "14.00" , "14.00" ,
                     "28100000.00" , "28100000.00" ,
                    "黄金", "#FFFFFF");
                map.put("62", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("63", "299000 ",    "224.00" , "22.40" , "268.80" , "2.24" , "5",
                     "5" , "24.80" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "29900000.00" , "29900000.00" ,
                    "黄金", "#FFFFFF");
                map.put("63", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("64", "318000 ",    "226.00" , "22.60" , "271.20" , "2.26" , "5",
                     "5" , "25.20" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "31800000.00" , "31800000.00" ,
                    "黄金", "#FFFFFF");
                map.put("64", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("65", "338000 ",    "228.00" , "22.80" , "273.60" , "2.28" , "5",
                     "5" , "25.60" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "33800000.00" , "33800000.00" ,
                    "黄金", "#FFFFFF");
                map.put("65", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("66", "358000 ",    "230.00" , "23.00" , "276.00" , "2.30" , "5",
                     "5" , "26.00" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "35800000.00" , "35800000.00" ,
                    "黄金", "#FFFFFF");
                map.put("66", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("67", "380000 ",    "232.00" , "23.20" , "278.40" , "2.32" , "5",
                     "5" , "26.40" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "38000000.00" , "38000000.00" ,
                    "黄金", "#FFFFFF");
                map.put("67", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("68", "403000 ",    "234.00" , "23.40" , "280.80" , "2.34" , "5",
                     "5" , "26.80" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "40300000.00" , "40300000.00" ,
                    "黄金", "#FFFFFF");
                map.put("68", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("69", "428000 ",    "236.00" , "23.60" , "283.20" , "2.36" , "5",
                     "5" , "27.20" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "42800000.00" , "42800000.00" ,
                    "黄金", "#FFFFFF");
                map.put("69", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("70", "465000 ",    "238.00" , "23.80" , "285.60" , "2.38" , "5",
                     "5" , "27.60" , "150.00" , "150.00" , "9.00" , "15.00" , "15.00" ,
                     "46500000.00" , "46500000.00" ,
                    "黄金", "#FFFFFF");
                map.put("70", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The twelfth steps to 10.00 here. Apart from that, this row differs from level 70
                // only by the regular per-level increments.
                bean.init("71", "493000 ",    "240.00" , "24.00" , "288.00" , "2.40" , "5",
                     "5" , "28.00" , "150.00" , "150.00" , "10.00" , "15.00" , "15.00" ,
                     "49300000.00" , "49300000.00" ,
                    "黄金", "#FFFFFF");
                map.put("71", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("72", "522000 ",    "242.00" , "24.20" , "290.40" , "2.42" , "5",
                     "5" , "28.40" , "150.00" , "150.00" , "10.00" , "15.00" , "15.00" ,
                     "52200000.00" , "52200000.00" ,
                    "黄金", "#FFFFFF");
                map.put("72", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("73", "553000 ",    "244.00" , "24.40" , "292.80" , "2.44" , "5",
                     "5" , "28.80" , "150.00" , "150.00" , "10.00" , "15.00" , "15.00" ,
                     "55300000.00" , "55300000.00" ,
                    "黄金", "#FFFFFF");
                map.put("73", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("74", "585000 ",    "246.00" , "24.60" , "295.20" , "2.46" , "5",
                     "5" , "29.20" , "150.00" , "150.00" , "10.00" , "15.00" , "15.00" ,
                     "58500000.00" , "58500000.00" ,
                    "黄金", "#FFFFFF");
                map.put("74", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("75", "619000 ",    "248.00" , "24.80" , "297.60" , "2.48" , "5",
                     "5" , "29.60" , "150.00" , "150.00" , "10.00" , "15.00" , "15.00" ,
                     "61900000.00" , "61900000.00" ,
                    "黄金", "#FFFFFF");
                map.put("75", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("76", "654000 ",    "250.00" , "25.00" , "300.00" , "2.50" , "5",
                     "5" , "30.00" , "160.00" , "160.00" , "10.00" , "16.00" , "16.00" ,
                     "65400000.00" , "65400000.00" ,
                    "黄金", "#FFFFFF");
                map.put("76", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("77", "692000 ",    "252.00" , "25.20" , "302.40" , "2.52" , "5",
                     "5" , "30.40" , "160.00" , "160.00" , "10.00" , "16.00" , "16.00" ,
                     "69200000.00" , "69200000.00" ,
                    "黄金", "#FFFFFF");
                map.put("77", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("78", "731000 ",    "254.00" , "25.40" , "304.80" , "2.54" , "5",
                     "5" , "30.80" , "160.00" , "160.00" , "10.00" , "16.00" , "16.00" ,
                     "73100000.00" , "73100000.00" ,
                    "黄金", "#FFFFFF");
                map.put("78", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("79", "772000 ",    "256.00" , "25.60" , "307.20" , "2.56" , "5",
                     "5" , "31.20" , "160.00" , "160.00" , "10.00" , "16.00" , "16.00" ,
                     "77200000.00" , "77200000.00" ,
                    "黄金", "#FFFFFF");
                map.put("79", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("80", "816000 ",    "258.00" , "25.80" , "309.60" , "2.58" , "5",
                     "5" , "31.60" , "160.00" , "160.00" , "10.00" , "16.00" , "16.00" ,
                     "81600000.00" , "81600000.00" ,
                    "黄金", "#FFFFFF");
                map.put("80", bean);

                bean = new MainRoleLevelUpXMLBean();
                // This row has the last label change and the twelfth's step to 11.00. Levels 81 to
                // 100 all share this label.
                bean.init("81", "861000 ",    "260.00" , "26.00" , "312.00" , "2.60" , "5",
                     "5" , "32.00" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "86100000.00" , "86100000.00" ,
                    "钻石", "#FFFFFF");
                map.put("81", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("82", "909000 ",    "262.00" , "26.20" , "314.40" , "2.62" , "5",
                     "5" , "32.40" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "90900000.00" , "90900000.00" ,
                    "钻石", "#FFFFFF");
                map.put("82", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("83", "959000 ",    "264.00" , "26.40" , "316.80" , "2.64" , "5",
                     "5" , "32.80" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "95900000.00" , "95900000.00" ,
                    "钻石", "#FFFFFF");
                map.put("83", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The second argument reaches seven digits here (1010000). The fifteenth is
                // 1010000 × 100 = 101000000.00.
                bean.init("84", "1010000 ",    "266.00" , "26.60" , "319.20" , "2.66" , "5",
                     "5" , "33.20" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "101000000.00" , "101000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("84", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("85", "1070000 ",    "268.00" , "26.80" , "321.60" , "2.68" , "5",
                     "5" , "33.60" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "107000000.00" , "107000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("85", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("86", "1130000 ",    "270.00" , "27.00" , "324.00" , "2.70" , "5",
                     "5" , "34.00" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "113000000.00" , "113000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("86", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("87", "1190000 ",    "272.00" , "27.20" , "326.40" , "2.72" , "5",
                     "5" , "34.40" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "119000000.00" , "119000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("87", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("88", "1250000 ",    "274.00" , "27.40" , "328.80" , "2.74" , "5",
                     "5" , "34.80" , "160.00" , "160.00" , "11.00" , "16.00" , "16.00" ,
                     "125000000.00" , "125000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("88", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("89", "1320000 ",    "276.00" , "27.60" , "331.20" , "2.76" , "5",
                     "5" , "35.20" , "170.00" , "170.00" , "11.00" , "17.00" , "17.00" ,
                     "132000000.00" , "132000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("89", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("90", "1460000 ",    "278.00" , "27.80" , "333.60" , "2.78" , "5",
                     "5" , "35.60" , "170.00" , "170.00" , "11.00" , "17.00" , "17.00" ,
                     "146000000.00" , "146000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("90", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The twelfth takes its final value, 12.00, which it keeps through level 100.
                bean.init("91", "1550000 ",    "280.00" , "28.00" , "336.00" , "2.80" , "5",
                     "5" , "36.00" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "155000000.00" , "155000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("91", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("92", "1650000 ",    "282.00" , "28.20" , "338.40" , "2.82" , "5",
                     "5" , "36.40" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "165000000.00" , "165000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("92", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("93", "1760000 ",    "284.00" , "28.40" , "340.80" , "2.84" , "5",
                     "5" , "36.80" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "176000000.00" , "176000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("93", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("94", "1870000 ",    "286.00" , "28.60" , "343.20" , "2.86" , "5",
                     "5" , "37.20" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "187000000.00" , "187000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("94", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("95", "1980000 ",    "288.00" , "28.80" , "345.60" , "2.88" , "5",
                     "5" , "37.60" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "198000000.00" , "198000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("95", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("96", "2100000 ",    "290.00" , "29.00" , "348.00" , "2.90" , "5",
                     "5" , "38.00" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "210000000.00" , "210000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("96", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("97", "2230000 ",    "292.00" , "29.20" , "350.40" , "2.92" , "5",
                     "5" , "38.40" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "223000000.00" , "223000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("97", bean);

                bean = new MainRoleLevelUpXMLBean();
                bean.init("98", "2370000 ",    "294.00" , "29.40" , "352.80" , "2.94" , "5",
                     "5" , "38.80" , "170.00" , "170.00" , "12.00" , "17.00" , "17.00" ,
                     "237000000.00" , "237000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("98", bean);

                bean = new MainRoleLevelUpXMLBean();
                // The tenth and eleventh take their last step here, to 180.00. The thirteenth and
                // fourteenth follow at 18.00.
                bean.init("99", "2520000 ",    "296.00" , "29.60" , "355.20" , "2.96" , "5",
                     "5" , "40.00" , "180.00" , "180.00" , "12.00" , "18.00" , "18.00" ,
                     "252000000.00" , "252000000.00" ,
                    "钻石", "#FFFFFF");
                map.put("99", bean);

                bean = new MainRoleLevelUpXMLBean();
                // This is the last row. The third is 298.00 = 100 + 2 × 99, giving fourth 29.80,
                // fifth 357.60 and sixth 2.98. The fifteenth is 2710000 × 100 = 271000000.00. A
                // further level would repeat the same three steps with key "101", placed before
                // the closing brace of the try so that failures are still caught.
                bean.init("100", "2710000 ",    "298.00" , "29.80" , "357.60" , "2.98" , "5",
                     "5" , "40.20" , "180.00" , "180.00" , "12.00" , "18.00" , "18.00" ,
                     "271000000.00" , "271000000.00" ,
                    "钻石", "#FFFFFF");
                // Once this put completes without an exception, all 100 distinct keys, "1" through
                // "100", have been put.
                map.put("100", bean);

            }
            catch (Exception ex)
            {
                // Debug carries its UnityEngine prefix because System.Diagnostics, also imported,
                // has its own Debug class, so the bare name would be ambiguous. The message and
                // stack trace go only to the Unity log. The exception is not rethrown, so the
                // caller can tell a partial map from a full one only by its contents.
                UnityEngine.Debug.Log(ex.Message + "\n" + ex.StackTrace);
            }

            // This line is reached on both paths: it returns the full table on success, or the
            // rows stored before the exception on failure. It is never null, because map is
            // assigned before the try.
            return map;
        }
    }
}
