/*
 * Builds a lookup table of twelve DefItemsXMLBean rows keyed by their first value, such as
 * "Defense1". The rows form four groups, Defense, Life, Move and Dodge, each with tiers 1 to 3.
 * The third value names the group, the fourth is "daoju" in every row and the fifth is the tier.
 * Exceptions are logged, and the partial map is returned.
 */
namespace VelteLix
{
	using System;
	using Ionic.Zip;

    using UnityEngine;

	public class DefItemsXMLBeanParser
	{
		public DefItemsXMLBeanParser() {
		}
		
		public HashMap parser()
		{
			HashMap data = new HashMap (null);
			try {
			DefItemsXMLBean bean = new DefItemsXMLBean ();
			// The last value doubles from tier to tier within a group: 50, 100, 200. The key is
			// the group name followed by the tier, so "Life" with tier 2 gives "Life2".
			string[] bVals = {"Defense1", "一级防御", "Defense", "daoju", "1", "50"};
			bean.init(bVals[0], bVals[1], bVals[2], bVals[3], bVals[4], bVals[5]);
			data.put("Defense1", bean);
			
			bean = new DefItemsXMLBean ();
			string[] cVals = {"Defense2", "二级防御", "Defense", "daoju", "2", "100"};
			bean.init(cVals[0], cVals[1], cVals[2], cVals[3], cVals[4], cVals[5]);
			data.put("Defense2", bean);
			
			bean = new DefItemsXMLBean ();
			string[] dVals = {"Defense3", "三级防御", "Defense", "daoju", "3", "200"};
			bean.init(dVals[0], dVals[1], dVals[2], dVals[3], dVals[4], dVals[5]);
			data.put("Defense3", bean);
			
			bean = new DefItemsXMLBean ();
			string[] eVals = {"Life1", "一级生命", "Life", "daoju", "1", "50"};
			bean.init(eVals[0], eVals[1], eVals[2], eVals[3], eVals[4], eVals[5]);
			data.put("Life1", bean);
			
			bean = new DefItemsXMLBean ();
			string[] fVals = {"Life2", "二级生命", "Life", "daoju", "2", "100"};
			bean.init(fVals[0], fVals[1], fVals[2], fVals[3], fVals[4], fVals[5]);
			data.put("Life2", bean);
			
			bean = new DefItemsXMLBean ();
			string[] gVals = {"Life3", "三级生命", "Life", "daoju", "3", "200"};
			bean.init(gVals[0], gVals[1], gVals[2], gVals[3], gVals[4], gVals[5]);
			data.put("Life3", bean);
			
			bean = new DefItemsXMLBean ();
			string[] hVals = {"Move1", "一级移动", "Move", "daoju", "1", "50"};
			bean.init(hVals[0], hVals[1], hVals[2], hVals[3], hVals[4], hVals[5]);
			data.put("Move1", bean);
			
			bean = new DefItemsXMLBean ();
			string[] iVals = {"Move2", "二级移动", "Move", "daoju", "2", "100"};
			bean.init(iVals[0], iVals[1], iVals[2], iVals[3], iVals[4], iVals[5]);
			data.put("Move2", bean);
			
			bean = new DefItemsXMLBean ();
			string[] jVals = {"Move3", "三级移动", "Move", "daoju", "3", "200"};
			bean.init(jVals[0], jVals[1], jVals[2], jVals[3], jVals[4], jVals[5]);
			data.put("Move3", bean);
			
			bean = new DefItemsXMLBean ();
			string[] kVals = {"Dodge1", "一级闪避", "Dodge", "daoju", "1", "50"};
			bean.init(kVals[0], kVals[1], kVals[2], kVals[3], kVals[4], kVals[5]);
			data.put("Dodge1", bean);
			
			bean = new DefItemsXMLBean ();
			string[] lVals = {"Dodge2", "二级闪避", "Dodge", "daoju", "2", "100"};
			bean.init(lVals[0], lVals[1], lVals[2], lVals[3], lVals[4], lVals[5]);
			data.put("Dodge2", bean);
			
			bean = new DefItemsXMLBean ();
			string[] mVals = {"Dodge3", "三级闪避", "Dodge", "daoju", "3", "200"};
			bean.init(mVals[0], mVals[1], mVals[2], mVals[3], mVals[4], mVals[5]);
			data.put("Dodge3", bean);
			
			}
			catch(Exception e) {
			// Joins the message and stack trace with a space rather than the newline used by the
			// other parsers; the exception is still swallowed and the method returns normally.
			Debug.Log (e.Message + " " + e.StackTrace);
			}
			return data;
		}
	}
}
