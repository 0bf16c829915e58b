/*
 * Builds a fixed shop table from literal values rather than from any input: parser creates one
 * HashMap, fills it with six ShopXMLBean entries, each keyed by its own first init argument, and
 * returns it. An exception while filling is logged, and the map is still returned with whatever
 * entries were added before the failure.
 */
using System;
using UnityEngine;
namespace VelteLix
{
	public class ShopXMLBeanParser
	{
		public ShopXMLBeanParser(){}
		public HashMap parser()
		{
			HashMap hashMap = new HashMap (null);
			try {
				ShopXMLBean shopXMLBean = new ShopXMLBean();
				shopXMLBean.init("9级生命宝石","9级生命宝石","1000","100","this is a yellow book","true","false","");
				hashMap.put ("9级生命宝石", shopXMLBean);
				shopXMLBean = new ShopXMLBean ();
	            shopXMLBean.init("10级生命宝石", "10级生命宝石", "1500", "150", "this is a red book", "false", "false", "");
	            hashMap.put("10级生命宝石", shopXMLBean);
	            shopXMLBean = new ShopXMLBean();
	            shopXMLBean.init("11级生命宝石", "11级生命宝石", "2000", "200", "this is a green book", "false", "false", "");
	            hashMap.put("11级生命宝石", shopXMLBean);
	            shopXMLBean = new ShopXMLBean();
	            shopXMLBean.init("12级生命宝石", "12级生命宝石", "150", "15", "this is a pink book", "false", "false", "");
	            hashMap.put("12级生命宝石", shopXMLBean);
	            shopXMLBean = new ShopXMLBean();
	            shopXMLBean.init("13级生命宝石", "13级生命宝石", "800", "80", "this is a blue book", "false", "false", "");
	            hashMap.put("13级生命宝石", shopXMLBean);
	            shopXMLBean = new ShopXMLBean();
	            // Here the third and fourth arguments are equal (250 and 250) and the seventh is
	            // "true". In the other rows the fourth is a tenth of the third, for example 1000
	            // gives 100.
	            shopXMLBean.init("14级生命宝石", "14级生命宝石", "250", "250", "this is a black book", "false", "true", "");
	            hashMap.put("14级生命宝石", shopXMLBean);
			}catch(Exception e){
				Debug.Log(e.Message+"\n"+e.StackTrace);
			}
			return hashMap;
		}
	}
}
