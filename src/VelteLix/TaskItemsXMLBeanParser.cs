/*
 * Builds a HashMap of three TaskItemsXMLBean rows keyed by their first field, "10001" to "10003".
 * If something fails, the error is logged and the partly filled map is still returned.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class TaskItemsXMLBeanParser
	{
		public TaskItemsXMLBeanParser () {}

		public HashMap parser()
		{
			HashMap BeanXMLList = new HashMap (null);
			try {
				TaskItemsXMLBean bean0 = new TaskItemsXMLBean();
				bean0.init("10001","击败任意玩家3次","击败任意玩家3次","2","2","0","3","10","100","0","baoshi","击败任意玩家","defeat","3","0");
				BeanXMLList.put("10001",bean0);

				TaskItemsXMLBean bean1 = new TaskItemsXMLBean();
				// The empty string in the eleventh field is passed as a value rather than left
				// out.
				bean1.init("10002","镶嵌宝石1次","镶嵌宝石1次","4","4","0","1","10","100","0","","镶嵌宝石","inlay","1","gem");
				BeanXMLList.put("10002",bean1);

				TaskItemsXMLBean bean2 = new TaskItemsXMLBean();
				bean2.init("10003","强化防具1次","强化防具1次","4","5","0","1","10","100","0","","强化防具","strengthen","1","defense");
				BeanXMLList.put("10003",bean2);
			} catch (Exception e) {
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			return BeanXMLList;
		}
	}
}
