/*
 * Fills a HashMap with seven StuffXMLBean rows written out in the code. Each row is stored under
 * its first init argument, so lookups must use that exact name string.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class StuffXMLBeanParser
	{
		public StuffXMLBeanParser () {}

		public HashMap parser()
		{
			HashMap BeanXMLList = new HashMap (null);
			try {
				StuffXMLBean bean0 = new StuffXMLBean();
				// The third argument is "stone" in every row. The fourth is "hp" for levels 9 down
				// to 5 and "speed" for levels 1 and 2, and the fifth repeats the level number in
				// the name.
				bean0.init("9级生命宝石","生命值提高","stone","hp","9");
				BeanXMLList.put("9级生命宝石",bean0);

				StuffXMLBean bean1 = new StuffXMLBean();
				bean1.init("8级生命宝石","生命值提高","stone","hp","8");
				BeanXMLList.put("8级生命宝石",bean1);

				StuffXMLBean bean2 = new StuffXMLBean();
				bean2.init("7级生命宝石","生命值提高","stone","hp","7");
				BeanXMLList.put("7级生命宝石",bean2);

				StuffXMLBean bean3 = new StuffXMLBean();
				bean3.init("6级生命宝石","生命值提高","stone","hp","6");
				BeanXMLList.put("6级生命宝石",bean3);

				StuffXMLBean bean4 = new StuffXMLBean();
				bean4.init("5级生命宝石","生命值提高","stone","hp","5");
				BeanXMLList.put("5级生命宝石",bean4);

				StuffXMLBean bean5 = new StuffXMLBean();
				bean5.init("1级攻速宝石","攻速提高","stone","speed","1");
				BeanXMLList.put("1级攻速宝石",bean5);

				StuffXMLBean bean6 = new StuffXMLBean();
				bean6.init("2级攻速宝石","攻速提高","stone","speed","2");
				BeanXMLList.put("2级攻速宝石",bean6);
			} catch (Exception e) {
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			return BeanXMLList;
		}
	}
}
