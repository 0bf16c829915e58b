/*
 * Builds a fixed lookup table of RandomBoxXMLBean entries entirely from literals in code, keyed by
 * six-digit id strings. Each call to parser creates a fresh HashMap and fresh beans, so separate
 * calls never share a result. If any init or put throws, the exception is logged and the partly
 * filled map is returned.
 */
using System;

namespace VelteLix
{
	public class RandomBoxXMLBeanParser
	{

		public RandomBoxXMLBeanParser()
		{
		}
		
		/// <summary>
		/// The map key is the same string passed as the first init argument, so a lookup key must
		/// match it exactly, for example "600001".
		/// </summary>
		public HashMap parser()
		{
			HashMap map = new HashMap();
			try	{
				
				RandomBoxXMLBean randomBoxXMLBean = new RandomBoxXMLBean();
				// Both lists hold four comma-separated slots, with zeros in the same positions. In
				// every entry whose second argument is "1", each non-zero value in the second list
				// is 10000 on its own.
				randomBoxXMLBean.init("600001","1","12,2,0,0","10000,10000,0,0");
				map.put("600001",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600002","1","35,41,0,0","10000,10000,0,0");
				map.put("600002",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				// In every entry whose second argument is "2", the non-zero values of the second
				// list add up to 10000, for example 2500 four times here, or 3300+3300+3400 for
				// 600010.
				randomBoxXMLBean.init("600003","2","83,72,82,81","2500,2500,2500,2500");
				map.put("600003",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600004","1","44,33,0,0","10000,10000,0,0");
				map.put("600004",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600005","1","11,2,0,0","10000,10000,0,0");
				map.put("600005",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600006","1","22,53,0,0","10000,10000,0,0");
				map.put("600006",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600007","1","21,52,0,0","10000,10000,0,0");
				map.put("600007",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600008","1","64,31,0,0","10000,10000,0,0");
				map.put("600008",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600009","1","63,35,0,0","10000,10000,0,0");
				map.put("600009",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600010","2","2014,2009,2015,0","3300,3300,3400,0");
				map.put("600010",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600011","2","2010,2007,2008,0","3300,3300,3400,0");
				map.put("600011",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600012","2","2012,2003,0,0","5000,5000,0,0");
				map.put("600012",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600013","2","2017,2015,0,0","5000,5000,0,0");
				map.put("600013",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600014","2","2017,2016,0,0","5000,5000,0,0");
				map.put("600014",randomBoxXMLBean);
				
				randomBoxXMLBean = new RandomBoxXMLBean();
				randomBoxXMLBean.init("600015","2","2019,2017,0,0","5000,5000,0,0");
				map.put("600015",randomBoxXMLBean);
				

			}catch (Exception e){
				// Because the exception is logged and not rethrown, a failed build still reaches
				// the return below, carrying whatever entries were put before the failure.
				UnityEngine.Debug.Log( e.Message+"\n"+e.StackTrace );
			}
			return map;
		}

	}
}
