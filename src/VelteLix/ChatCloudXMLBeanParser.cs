/*
 * Builds a lookup table of ChatCloudXMLBean rows from string literals, keyed by a five-digit id
 * that is also each row's first value. Each row holds an id, a speaker identifier, a name written
 * in Chinese, a tag such as "city_good" and one line of text, passed to init in that order. The 24
 * rows form three speaker blocks of eight: ids 10001–10008, 10009–10016 and 10017–10024.
 * Exceptions are logged through Debug.Log, and the possibly partial map is still returned.
 */
namespace VelteLix
{
	using System;
	using Ionic.Zip;

    using UnityEngine;

	public class ChatCloudXMLBeanParser
	{
		public ChatCloudXMLBeanParser() {
		}

		/// <summary>
		/// Returns a new map on each call. The ids run from 10001 to 10024 with no gaps, so a loop
		/// over that range finds every row.
		/// </summary>
		public HashMap parser()
		{
			HashMap data = new HashMap (null);
			try {
			ChatCloudXMLBean bean = new ChatCloudXMLBean ();
			// Each speaker block uses the same tag order: one city_normal, two city_good, two
			// city_bad, one king_good and two king_bad. Selecting by speaker and tag therefore
			// yields one or two rows, depending on the tag.
			string[] bVals = {"10001", "R_LaoFuRen", "老妇人", "city_normal", "天天收税，什么时候是个头啊"};
			bean.init(bVals[0], bVals[1], bVals[2], bVals[3], bVals[4]);
			data.put("10001", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] cVals = {"10002", "R_LaoFuRen", "老妇人", "city_good", "等俺家孩子回来，给他做顿好吃的"};
			bean.init(cVals[0], cVals[1], cVals[2], cVals[3], cVals[4]);
			data.put("10002", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] dVals = {"10003", "R_LaoFuRen", "老妇人", "city_good", "赶紧攒点私房钱，不然老了没钱花"};
			bean.init(dVals[0], dVals[1], dVals[2], dVals[3], dVals[4]);
			data.put("10003", bean);
			
			bean = new ChatCloudXMLBean ();
			// This text reappears under ids 10012 and 10020 for other speakers, so text is not
			// unique across rows; only the id identifies a row.
			string[] eVals = {"10004", "R_LaoFuRen", "老妇人", "city_bad", "税收少了，生活会越来会好的.."};
			bean.init(eVals[0], eVals[1], eVals[2], eVals[3], eVals[4]);
			data.put("10004", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] fVals = {"10005", "R_LaoFuRen", "老妇人", "city_bad", "这日子没法过来，都快没钱买米了"};
			bean.init(fVals[0], fVals[1], fVals[2], fVals[3], fVals[4]);
			data.put("10005", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] gVals = {"10006", "R_LaoFuRen", "老妇人", "king_good", "我尊敬的陛下，在这里生活太美好了"};
			bean.init(gVals[0], gVals[1], gVals[2], gVals[3], gVals[4]);
			data.put("10006", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] hVals = {"10007", "R_LaoFuRen", "老妇人", "king_bad", "我尊敬的陛下，最近生活压力很大，能减税就好了"};
			bean.init(hVals[0], hVals[1], hVals[2], hVals[3], hVals[4]);
			data.put("10007", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] iVals = {"10008", "R_LaoFuRen", "老妇人", "king_bad", "我尊敬的陛下，您来看我太荣幸了"};
			bean.init(iVals[0], iVals[1], iVals[2], iVals[3], iVals[4]);
			data.put("10008", bean);
			
			bean = new ChatCloudXMLBean ();
			// First row of the second speaker block, with the same tag layout as the first; the
			// key again repeats the first array value.
			string[] jVals = {"10009", "R_NongFu", "农夫", "city_normal", "窗前明月光，地上地瓜满地跑"};
			bean.init(jVals[0], jVals[1], jVals[2], jVals[3], jVals[4]);
			data.put("10009", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] kVals = {"10010", "R_NongFu", "农夫", "city_good", "小镇的生活不错，慢慢再盖个房子"};
			bean.init(kVals[0], kVals[1], kVals[2], kVals[3], kVals[4]);
			data.put("10010", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] lVals = {"10011", "R_NongFu", "农夫", "city_good", "农场的猪又下崽了…"};
			bean.init(lVals[0], lVals[1], lVals[2], lVals[3], lVals[4]);
			data.put("10011", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] mVals = {"10012", "R_NongFu", "农夫", "city_bad", "税收少了，生活会越来会好的.."};
			bean.init(mVals[0], mVals[1], mVals[2], mVals[3], mVals[4]);
			data.put("10012", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] nVals = {"10013", "R_NongFu", "农夫", "city_bad", "这日子没法过来，都快没钱买米了"};
			bean.init(nVals[0], nVals[1], nVals[2], nVals[3], nVals[4]);
			data.put("10013", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] oVals = {"10014", "R_NongFu", "农夫", "king_good", "我尊敬的陛下，您来看我太荣幸了"};
			bean.init(oVals[0], oVals[1], oVals[2], oVals[3], oVals[4]);
			data.put("10014", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] pVals = {"10015", "R_NongFu", "农夫", "king_bad", "我尊敬的陛下，最近生活压力很大，能减税就好了"};
			bean.init(pVals[0], pVals[1], pVals[2], pVals[3], pVals[4]);
			data.put("10015", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] qVals = {"10016", "R_NongFu", "农夫", "king_bad", "我尊敬的陛下，您来看我太荣幸了"};
			bean.init(qVals[0], qVals[1], qVals[2], qVals[3], qVals[4]);
			data.put("10016", bean);
			
			bean = new ChatCloudXMLBean ();
			// First row of the third and last speaker block, which ends the table at 10024.
			string[] rVals = {"10017", "R_MianBaoGongRen", "面包工人", "city_normal", "哈哈，今天收入不错，又骗了个傻逼…"};
			bean.init(rVals[0], rVals[1], rVals[2], rVals[3], rVals[4]);
			data.put("10017", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] sVals = {"10018", "R_MianBaoGongRen", "面包工人", "city_good", "什么时候工资能再涨涨那，明天问问老板。。。"};
			bean.init(sVals[0], sVals[1], sVals[2], sVals[3], sVals[4]);
			data.put("10018", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] tVals = {"10019", "R_MianBaoGongRen", "面包工人", "city_good", "今天是不是把面包的盐放多了，难怪顾客会对我发火"};
			bean.init(tVals[0], tVals[1], tVals[2], tVals[3], tVals[4]);
			data.put("10019", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] uVals = {"10020", "R_MianBaoGongRen", "面包工人", "city_bad", "税收少了，生活会越来会好的.."};
			bean.init(uVals[0], uVals[1], uVals[2], uVals[3], uVals[4]);
			data.put("10020", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] vVals = {"10021", "R_MianBaoGongRen", "面包工人", "city_bad", "这日子没法过来，都快没钱买米了"};
			bean.init(vVals[0], vVals[1], vVals[2], vVals[3], vVals[4]);
			data.put("10021", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] wVals = {"10022", "R_MianBaoGongRen", "面包工人", "king_good", "啊，尊敬的陛下，什么时候能减减个人税收啊"};
			bean.init(wVals[0], wVals[1], wVals[2], wVals[3], wVals[4]);
			data.put("10022", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] xVals = {"10023", "R_MianBaoGongRen", "面包工人", "king_bad", "我尊敬的陛下，最近生活压力很大，能减税就好了"};
			bean.init(xVals[0], xVals[1], xVals[2], xVals[3], xVals[4]);
			data.put("10023", bean);
			
			bean = new ChatCloudXMLBean ();
			string[] yVals = {"10024", "R_MianBaoGongRen", "面包工人", "king_bad", "我尊敬的陛下，您来看我太荣幸了"};
			bean.init(yVals[0], yVals[1], yVals[2], yVals[3], yVals[4]);
			data.put("10024", bean);
			
			}
			catch(Exception e) {
			// Logs the message and stack trace, then falls through to return the map holding
			// whatever rows were stored before the exception.
			Debug.Log (e.Message+"\n"+e.StackTrace);
			}
			return data;
		}
	}
}
