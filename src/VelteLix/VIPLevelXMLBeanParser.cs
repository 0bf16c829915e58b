/*
 * Builds a HashMap of six VIPLevelXMLBean rows keyed "1" to "6" from literals in the code. Each
 * key repeats the row's first init argument. Any exception is logged, and the map filled so far is
 * still returned.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class VIPLevelXMLBeanParser
	{
		public VIPLevelXMLBeanParser () {}

		public HashMap parser()
		{
			HashMap BeanXMLList = new HashMap (null);
			try {
				VIPLevelXMLBean bean0 = new VIPLevelXMLBean();
				// The fourth and fifth fields are "Y" in every row. None of the numeric fields
				// falls from one level to the next. The last field is 0 for levels 1 and 2, then
				// rises by 0.5 per level up to 2.
				bean0.init("1","20","114","Y","Y","4","3","0","0","4","0");
				BeanXMLList.put("1",bean0);

				VIPLevelXMLBean bean1 = new VIPLevelXMLBean();
				bean1.init("2","60","324","Y","Y","7","6","0","0","7","0");
				BeanXMLList.put("2",bean1);

				VIPLevelXMLBean bean2 = new VIPLevelXMLBean();
				bean2.init("3","120","612","Y","Y","11","9","1","1","12","0.5");
				BeanXMLList.put("3",bean2);

				VIPLevelXMLBean bean3 = new VIPLevelXMLBean();
				bean3.init("4","210","1008","Y","Y","16","12","1","1","18","1");
				BeanXMLList.put("4",bean3);

				VIPLevelXMLBean bean4 = new VIPLevelXMLBean();
				bean4.init("5","360","1620","Y","Y","22","15","2","2","25","1.5");
				BeanXMLList.put("5",bean4);

				VIPLevelXMLBean bean5 = new VIPLevelXMLBean();
				bean5.init("6","640","2880","Y","Y","28","18","3","3","30","2");
				BeanXMLList.put("6",bean5);
			} catch (Exception e) {
				Debug.Log (e.Message + "\n" + e.StackTrace);
			}
			return BeanXMLList;
		}
	}
}
