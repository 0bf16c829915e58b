/*
 * Builds a HashMap of EndlessRefreshXMLBean rows from string literals: 183 rows, each created with
 * new, put into the map and then given its values through init. The rows form forty consecutive
 * groups, numbered 1 to 40 by init's second argument. Every row uses "1101" both as its map key
 * and as init's first argument. parser() takes no input. If any step throws, the exception's
 * message and stack trace go to Unity's Debug.Log and the map is returned with the rows put before
 * the failure.
 */
namespace VelteLix
{
    using System;
    using UnityEngine;

    /// <summary>
    /// Declares no fields, so nothing carries over between calls: each parser() call starts a new
    /// HashMap and creates its own 183 beans.
    /// </summary>
    public class EndlessRefreshXMLBeanParser
    {
        /// <summary>
        /// Takes no arguments; every row value is a string literal in the body. Rows are put in
        /// source order: group 1 first and group 40 last, and within each group the ordinary rows
        /// come before the closing row.
        /// </summary>
        public HashMap parser()
        {
            // Declared and created before the try block so the catch path can still reach the
            // return with this same object. Created inside the try, it would be out of scope at
            // the return.
            HashMap map = new HashMap(null);
            // A single try spans all 183 rows. The first put or init that throws ends the whole
            // build, and the rows after it are never created.
            try
            {
                // One local serves every row. The assignment inside each put argument points it at
                // the newly created bean, and the init call on the next line runs on that same
                // instance before the next row reassigns it.
                EndlessRefreshXMLBean bean;
                // Each row passes seven strings to init in fixed positions: the key "1101", the
                // group number, "6" in every row, and a fourth value. The fourth value is "0"
                // except on the first row of sixteen groups. Then come a five-digit id, an integer
                // from 1 to 30, and a decimal shared by blocks of groups. Ids 50001 to 50143 run
                // in order over the ordinary rows.
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "1", "6", "0", "50001", "20", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "1", "6", "0", "50002", "9", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "1", "6", "0", "50003", "1", "0.8");
                // This is the closing row of group 1. Every group ends with a row whose id is
                // 50143 plus the group number, here 50143 + 1 = 50144. Like every closing row it
                // passes "1" as the sixth value. Ordinary rows also use 1 at times, so that value
                // alone does not mark a closing row.
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "1", "6", "0", "50144", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 2 starts here and is the first with a non-zero fourth value, 600001.
                // Wherever a group has such a value, it sits on the group's first row only. The
                // remaining rows pass "0", as rows 50005, 50006 and 50145 below do.
                bean.init("1101", "2", "6", "600001", "50004", "16", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "2", "6", "0", "50005", "8", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "2", "6", "0", "50006", "15", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "2", "6", "0", "50145", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "3", "6", "0", "50007", "10", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "3", "6", "0", "50008", "3", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "3", "6", "0", "50009", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "3", "6", "0", "50146", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 4 opens with 600002. The non-zero fourth values count up as they appear:
                // groups 2, 4, 5, 7, 9, 11, 13, 15 and 17 take 600001 through 600009 in turn.
                bean.init("1101", "4", "6", "600002", "50010", "15", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "4", "6", "0", "50011", "16", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "4", "6", "0", "50012", "2", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "4", "6", "0", "50147", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 5 is the first five-row group: ordinary ids 50013 to 50016 plus closing id
                // 50148. Group sizes are not fixed. They range from three rows (group 29 only) to
                // six rows (groups 7 and 15), and the ordinary-id run continues unbroken from one
                // group to the next.
                bean.init("1101", "5", "6", "600003", "50013", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "5", "6", "0", "50014", "30", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "5", "6", "0", "50015", "20", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "5", "6", "0", "50016", "8", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "5", "6", "0", "50148", "1", "0.8");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // The seventh value drops from 0.8 to 0.7 at group 6. It is 0.8 for groups 1 to 5,
                // 0.7 for 6 to 10, 0.6 for 11 to 15, 0.5 for 16 to 19 and 0.4 for 20 to 40. All
                // rows in a group share one value, so each change falls on a group boundary.
                bean.init("1101", "6", "6", "0", "50017", "18", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "6", "6", "0", "50018", "6", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "6", "6", "0", "50019", "8", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "6", "6", "0", "50020", "2", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "6", "6", "0", "50149", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 7 is the first of the two six-row groups: ordinary ids 50021 to 50025 and
                // closing id 50150, which is 50143 + 7. Its first row carries the fourth value
                // 600004.
                bean.init("1101", "7", "6", "600004", "50021", "24", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "7", "6", "0", "50022", "3", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "7", "6", "0", "50023", "8", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "7", "6", "0", "50024", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "7", "6", "0", "50025", "10", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "7", "6", "0", "50150", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "8", "6", "0", "50026", "12", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "8", "6", "0", "50027", "16", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "8", "6", "0", "50028", "3", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "8", "6", "0", "50151", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 9 opens with 600005. Its closing row below takes 50152, again 50143 plus
                // the group number.
                bean.init("1101", "9", "6", "600005", "50029", "25", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "9", "6", "0", "50030", "10", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "9", "6", "0", "50031", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "9", "6", "0", "50032", "2", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "9", "6", "0", "50152", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "10", "6", "0", "50033", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "10", "6", "0", "50034", "30", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "10", "6", "0", "50035", "5", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "10", "6", "0", "50153", "1", "0.7");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 11 starts the 0.6 block, which runs through group 15. It opens with
                // 600006, the same value group 40 uses at the end of the list.
                bean.init("1101", "11", "6", "600006", "50036", "18", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "11", "6", "0", "50037", "12", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "11", "6", "0", "50038", "25", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "11", "6", "0", "50039", "10", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "11", "6", "0", "50154", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "12", "6", "0", "50040", "15", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "12", "6", "0", "50041", "15", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "12", "6", "0", "50042", "12", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "12", "6", "0", "50043", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "12", "6", "0", "50155", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 13 opens with 600007. It has five rows: ids 50044 to 50047 and closing id
                // 50156.
                bean.init("1101", "13", "6", "600007", "50044", "20", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "13", "6", "0", "50045", "20", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "13", "6", "0", "50046", "3", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "13", "6", "0", "50047", "2", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "13", "6", "0", "50156", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "14", "6", "0", "50048", "30", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "14", "6", "0", "50049", "10", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "14", "6", "0", "50050", "2", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "14", "6", "0", "50157", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 15 is the second six-row group: ordinary ids 50051 to 50055 and closing id
                // 50158. Its first row pairs the fourth value 600008 with a sixth value of 1, so a
                // non-zero fourth value does not come with any fixed sixth value.
                bean.init("1101", "15", "6", "600008", "50051", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "15", "6", "0", "50052", "16", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "15", "6", "0", "50053", "12", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "15", "6", "0", "50054", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "15", "6", "0", "50055", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "15", "6", "0", "50158", "1", "0.6");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 16 begins the 0.5 block. This block covers only four groups, 16 to 19,
                // before the value falls to 0.4 at group 20.
                bean.init("1101", "16", "6", "0", "50056", "24", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "16", "6", "0", "50057", "30", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "16", "6", "0", "50058", "12", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "16", "6", "0", "50059", "4", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "16", "6", "0", "50159", "1", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 17 opens with 600009, the largest fourth value in the list. After this
                // group the sequence goes back to lower values.
                bean.init("1101", "17", "6", "600009", "50060", "8", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "17", "6", "0", "50061", "15", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "17", "6", "0", "50062", "2", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "17", "6", "0", "50063", "2", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "17", "6", "0", "50160", "1", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "18", "6", "0", "50064", "25", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "18", "6", "0", "50065", "8", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "18", "6", "0", "50066", "4", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "18", "6", "0", "50067", "12", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "18", "6", "0", "50161", "1", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 19 reuses 600003, which group 5 already used. From here the non-zero
                // fourth values repeat earlier ones: 600003 at group 19, 600001 at 20, 600002 at
                // 24, 600003 at 28, then 600004, 600005 and 600006 at 32, 36 and 40. A fourth
                // value alone therefore does not identify a group.
                bean.init("1101", "19", "6", "600003", "50068", "25", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "19", "6", "0", "50069", "12", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "19", "6", "0", "50070", "2", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "19", "6", "0", "50071", "2", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "19", "6", "0", "50162", "1", "0.5");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 20 begins the 0.4 block, the longest, which covers all twenty-one groups
                // from 20 to 40. Every remaining row passes 0.4. This group's first two rows both
                // have a sixth value of 1, the first also carrying 600001.
                bean.init("1101", "20", "6", "600001", "50072", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "20", "6", "0", "50073", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "20", "6", "0", "50074", "25", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "20", "6", "0", "50163", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "21", "6", "0", "50075", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "21", "6", "0", "50076", "6", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "21", "6", "0", "50077", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "21", "6", "0", "50078", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "21", "6", "0", "50164", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "22", "6", "0", "50079", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "22", "6", "0", "50080", "3", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "22", "6", "0", "50081", "3", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "22", "6", "0", "50082", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "22", "6", "0", "50165", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "23", "6", "0", "50083", "30", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "23", "6", "0", "50084", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "23", "6", "0", "50085", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "23", "6", "0", "50166", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 24 opens with 600002. Its ordinary ids run from 50086 to 50089 before
                // closing id 50167.
                bean.init("1101", "24", "6", "600002", "50086", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "24", "6", "0", "50087", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "24", "6", "0", "50088", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "24", "6", "0", "50089", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "24", "6", "0", "50167", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "25", "6", "0", "50090", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "25", "6", "0", "50091", "30", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "25", "6", "0", "50092", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "25", "6", "0", "50168", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "26", "6", "0", "50093", "30", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "26", "6", "0", "50094", "6", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "26", "6", "0", "50095", "10", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "26", "6", "0", "50169", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "27", "6", "0", "50096", "8", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "27", "6", "0", "50097", "24", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "27", "6", "0", "50098", "10", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "27", "6", "0", "50170", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 28 opens with 600003. Its five rows end with closing id 50171, which is
                // 50143 + 28.
                bean.init("1101", "28", "6", "600003", "50099", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "28", "6", "0", "50100", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "28", "6", "0", "50101", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "28", "6", "0", "50102", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "28", "6", "0", "50171", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 29 is the smallest group, with three rows: ordinary ids 50103 and 50104,
                // then closing id 50172 = 50143 + 29. It has no non-zero fourth value.
                bean.init("1101", "29", "6", "0", "50103", "8", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "29", "6", "0", "50104", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "29", "6", "0", "50172", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "30", "6", "0", "50105", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "30", "6", "0", "50106", "30", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "30", "6", "0", "50107", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "30", "6", "0", "50173", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "31", "6", "0", "50108", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "31", "6", "0", "50109", "5", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "31", "6", "0", "50110", "10", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "31", "6", "0", "50174", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 32 opens with 600004 and has five rows, ending in closing id 50175.
                bean.init("1101", "32", "6", "600004", "50111", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "32", "6", "0", "50112", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "32", "6", "0", "50113", "4", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "32", "6", "0", "50114", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "32", "6", "0", "50175", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "33", "6", "0", "50115", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "33", "6", "0", "50116", "3", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "33", "6", "0", "50117", "8", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "33", "6", "0", "50176", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "34", "6", "0", "50118", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "34", "6", "0", "50119", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "34", "6", "0", "50120", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "34", "6", "0", "50177", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "35", "6", "0", "50121", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "35", "6", "0", "50122", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "35", "6", "0", "50123", "6", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "35", "6", "0", "50124", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "35", "6", "0", "50178", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 36 opens with 600005 and has four rows, ending in closing id 50179.
                bean.init("1101", "36", "6", "600005", "50125", "25", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "36", "6", "0", "50126", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "36", "6", "0", "50127", "6", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "36", "6", "0", "50179", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "37", "6", "0", "50128", "25", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "37", "6", "0", "50129", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "37", "6", "0", "50130", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "37", "6", "0", "50131", "2", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "37", "6", "0", "50180", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "38", "6", "0", "50132", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "38", "6", "0", "50133", "12", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "38", "6", "0", "50134", "20", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "38", "6", "0", "50135", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "38", "6", "0", "50181", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "39", "6", "0", "50136", "23", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "39", "6", "0", "50137", "3", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "39", "6", "0", "50138", "4", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "39", "6", "0", "50139", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "39", "6", "0", "50182", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // Group 40, the last group, opens with 600006 and holds the final ordinary ids,
                // 50140 to 50143. The 143 ordinary rows plus forty closing rows make the 183 rows
                // in total.
                bean.init("1101", "40", "6", "600006", "50140", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "40", "6", "0", "50141", "1", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "40", "6", "0", "50142", "15", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                bean.init("1101", "40", "6", "0", "50143", "8", "0.4");
                map.put("1101", bean = new EndlessRefreshXMLBean());
                // This is the last row: closing id 50183 = 50143 + 40, which completes the
                // unbroken closing-id run from 50144 to 50183, one per group.
                bean.init("1101", "40", "6", "0", "50183", "1", "0.4");
            }
            catch (Exception exception)
            {
                // Reached only when a put or init above throws. The message and stack trace are
                // joined with a newline and written through Unity's Debug.Log. The exception is
                // not rethrown, so the caller gets no sign beyond the log that the map may stop
                // partway.
                Debug.Log(exception.Message + "\n" + exception.StackTrace);
            }
            // The same object created before the try is returned on both paths. After a normal run
            // it holds every row; after a failure it holds only the rows put before it.
            return map;
        }
    }
}
