/*
 * Builds an in-memory lookup table of BuildingLevelUpXMLBean rows from string literals written
 * directly in the code. The single parser method creates one HashMap, then for each row fills a
 * fresh bean through init with nine string values and puts it under a key equal to its first
 * value. Rows "1" to "97" follow one linear rule in the row number, and an extra row keyed "1000"
 * repeats row "1"'s figures. Any exception is logged through Unity's Debug.Log, and whatever was
 * stored before it is still returned.
 */
namespace VelteLix
{
	using System;
	using Ionic.Zip;

    using UnityEngine;

	/// <summary>
	/// Holds no fields, so instances share no state; each call to parser builds a new map with new
	/// bean objects, and separate calls never hand out the same bean instance.
	/// </summary>
	public class BuildingLevelUpXMLBeanParser
	{
		/// <summary>
		/// Does no setup, so parser can be called straight after construction.
		/// </summary>
		public BuildingLevelUpXMLBeanParser() {
		}

		/// <summary>
		/// Puts 98 rows when every init and put call completes: one keyed "1000" first, then keys
		/// "1" through "97" in ascending order. If a call throws partway, the map returned holds
		/// only the rows whose put ran before the failure; the row whose init threw is never put.
		/// </summary>
		public HashMap parser()
		{
			// Created before the try block so the return statement below can still hand back this
			// map, possibly partly filled, after the catch has logged an exception.
			HashMap data = new HashMap (null);
			// One try covers every row, so an exception in any row also skips all rows written
			// after it, not just the failing one.
			try {
			// Each row gets its own bean instance; the variable is only reassigned, so an object
			// already passed to put is not touched by later init calls.
			BuildingLevelUpXMLBean bean = new BuildingLevelUpXMLBean ();
			// For rows "1" to "97", with n as the row key, the nine values are n, 0.4n, n, 0.7n,
			// 100n, 100n, 0.5n, 20n and 40n. This row is outside that rule: its key is "1000", but
			// its other eight values equal those of row "1", some written with fewer decimal
			// places ("0.7", "100", "0.5" where row "1" has "0.70", "100.00", "0.50").
			string[] bVals = {"1000", "0.40", "1.00", "0.7", "100", "100", "0.5", "20.00", "40.00"};
			// The elements go to init in index order, so a value's position in the array is the
			// init argument it becomes; reordering the literals changes which parameter receives
			// which value.
			bean.init(bVals[0], bVals[1], bVals[2], bVals[3], bVals[4], bVals[5], bVals[6], bVals[7], bVals[8]);
			// The key is a separate literal, not read from bVals[0]; it equals that value in every
			// row here, and because nothing checks the two against each other, they have to be
			// kept in step by hand when a row is edited.
			data.put("1000", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row n = 1 gives 0.4 × 1 = 0.40, 0.7 × 1 = 0.70, 100 × 1 = 100.00, 0.5 × 1 = 0.50, 20
			// × 1 = 20.00 and 40 × 1 = 40.00. Each later row adds the same step to every column
			// after the first: 0.40, 1.00, 0.70, 100.00, 100.00, 0.50, 20.00 and 40.00. String[]
			// and string[] name the same type, so the spelling change from the previous row has no
			// effect.
			String[] cVals = {"1", "0.40", "1.00", "0.70", "100.00", "100.00", "0.50", "20.00", "40.00"};
			bean.init(cVals[0], cVals[1], cVals[2], cVals[3], cVals[4], cVals[5], cVals[6], cVals[7], cVals[8]);
			// Row "1" is stored under a different key from row "1000", so the two entries sit side
			// by side even though everything after their first value matches numerically.
			data.put("1", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 2 doubles every value of row 1 (0.80, 2.00, 1.40, 200.00, 200.00, 1.00, 40.00,
			// 80.00), the first case where the n-times rule can be told apart from plain
			// repetition.
			String[] dVals = {"2", "0.80", "2.00", "1.40", "200.00", "200.00", "1.00", "40.00", "80.00"};
			bean.init(dVals[0], dVals[1], dVals[2], dVals[3], dVals[4], dVals[5], dVals[6], dVals[7], dVals[8]);
			data.put("2", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] eVals = {"3", "1.20", "3.00", "2.10", "300.00", "300.00", "1.50", "60.00", "120.00"};
			bean.init(eVals[0], eVals[1], eVals[2], eVals[3], eVals[4], eVals[5], eVals[6], eVals[7], eVals[8]);
			data.put("3", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] fVals = {"4", "1.60", "4.00", "2.80", "400.00", "400.00", "2.00", "80.00", "160.00"};
			bean.init(fVals[0], fVals[1], fVals[2], fVals[3], fVals[4], fVals[5], fVals[6], fVals[7], fVals[8]);
			data.put("4", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 5 gives 0.4 × 5 = 2.00, 0.7 × 5 = 3.50 and 0.5 × 5 = 2.50. The last value, 40 ×
			// 5 = 200.00, is twice the one before it, 20 × 5 = 100.00, and that doubling holds in
			// every row, including row "1000".
			String[] gVals = {"5", "2.00", "5.00", "3.50", "500.00", "500.00", "2.50", "100.00", "200.00"};
			bean.init(gVals[0], gVals[1], gVals[2], gVals[3], gVals[4], gVals[5], gVals[6], gVals[7], gVals[8]);
			data.put("5", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] hVals = {"6", "2.40", "6.00", "4.20", "600.00", "600.00", "3.00", "120.00", "240.00"};
			bean.init(hVals[0], hVals[1], hVals[2], hVals[3], hVals[4], hVals[5], hVals[6], hVals[7], hVals[8]);
			data.put("6", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] iVals = {"7", "2.80", "7.00", "4.90", "700.00", "700.00", "3.50", "140.00", "280.00"};
			bean.init(iVals[0], iVals[1], iVals[2], iVals[3], iVals[4], iVals[5], iVals[6], iVals[7], iVals[8]);
			data.put("7", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] jVals = {"8", "3.20", "8.00", "5.60", "800.00", "800.00", "4.00", "160.00", "320.00"};
			bean.init(jVals[0], jVals[1], jVals[2], jVals[3], jVals[4], jVals[5], jVals[6], jVals[7], jVals[8]);
			data.put("8", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] kVals = {"9", "3.60", "9.00", "6.30", "900.00", "900.00", "4.50", "180.00", "360.00"};
			bean.init(kVals[0], kVals[1], kVals[2], kVals[3], kVals[4], kVals[5], kVals[6], kVals[7], kVals[8]);
			data.put("9", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 10 is the first whose fifth and sixth values reach four digits, 100 × 10 =
			// 1000.00. These two columns are identical in every row, row "1000" included.
			String[] lVals = {"10", "4.00", "10.00", "7.00", "1000.00", "1000.00", "5.00", "200.00", "400.00"};
			bean.init(lVals[0], lVals[1], lVals[2], lVals[3], lVals[4], lVals[5], lVals[6], lVals[7], lVals[8]);
			data.put("10", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] mVals = {"11", "4.40", "11.00", "7.70", "1100.00", "1100.00", "5.50", "220.00", "440.00"};
			bean.init(mVals[0], mVals[1], mVals[2], mVals[3], mVals[4], mVals[5], mVals[6], mVals[7], mVals[8]);
			data.put("11", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] nVals = {"12", "4.80", "12.00", "8.40", "1200.00", "1200.00", "6.00", "240.00", "480.00"};
			bean.init(nVals[0], nVals[1], nVals[2], nVals[3], nVals[4], nVals[5], nVals[6], nVals[7], nVals[8]);
			data.put("12", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] oVals = {"13", "5.20", "13.00", "9.10", "1300.00", "1300.00", "6.50", "260.00", "520.00"};
			bean.init(oVals[0], oVals[1], oVals[2], oVals[3], oVals[4], oVals[5], oVals[6], oVals[7], oVals[8]);
			data.put("13", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] pVals = {"14", "5.60", "14.00", "9.80", "1400.00", "1400.00", "7.00", "280.00", "560.00"};
			bean.init(pVals[0], pVals[1], pVals[2], pVals[3], pVals[4], pVals[5], pVals[6], pVals[7], pVals[8]);
			data.put("14", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 15 gives 0.4 × 15 = 6.00, 0.7 × 15 = 10.50, 0.5 × 15 = 7.50, 20 × 15 = 300.00
			// and 40 × 15 = 600.00. Every value after the key carries two decimals even when it is
			// whole.
			String[] qVals = {"15", "6.00", "15.00", "10.50", "1500.00", "1500.00", "7.50", "300.00", "600.00"};
			bean.init(qVals[0], qVals[1], qVals[2], qVals[3], qVals[4], qVals[5], qVals[6], qVals[7], qVals[8]);
			data.put("15", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] rVals = {"16", "6.40", "16.00", "11.20", "1600.00", "1600.00", "8.00", "320.00", "640.00"};
			bean.init(rVals[0], rVals[1], rVals[2], rVals[3], rVals[4], rVals[5], rVals[6], rVals[7], rVals[8]);
			data.put("16", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] sVals = {"17", "6.80", "17.00", "11.90", "1700.00", "1700.00", "8.50", "340.00", "680.00"};
			bean.init(sVals[0], sVals[1], sVals[2], sVals[3], sVals[4], sVals[5], sVals[6], sVals[7], sVals[8]);
			data.put("17", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] tVals = {"18", "7.20", "18.00", "12.60", "1800.00", "1800.00", "9.00", "360.00", "720.00"};
			bean.init(tVals[0], tVals[1], tVals[2], tVals[3], tVals[4], tVals[5], tVals[6], tVals[7], tVals[8]);
			data.put("18", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] uVals = {"19", "7.60", "19.00", "13.30", "1900.00", "1900.00", "9.50", "380.00", "760.00"};
			bean.init(uVals[0], uVals[1], uVals[2], uVals[3], uVals[4], uVals[5], uVals[6], uVals[7], uVals[8]);
			data.put("19", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 20 gives 0.4 × 20 = 8.00, 0.7 × 20 = 14.00 and 0.5 × 20 = 10.00. The third value
			// equals the key written with two decimals, 20.00, as in every row from "1" to "97",
			// but not in row "1000", whose third value is 1.00.
			String[] vVals = {"20", "8.00", "20.00", "14.00", "2000.00", "2000.00", "10.00", "400.00", "800.00"};
			bean.init(vVals[0], vVals[1], vVals[2], vVals[3], vVals[4], vVals[5], vVals[6], vVals[7], vVals[8]);
			data.put("20", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] wVals = {"21", "8.40", "21.00", "14.70", "2100.00", "2100.00", "10.50", "420.00", "840.00"};
			bean.init(wVals[0], wVals[1], wVals[2], wVals[3], wVals[4], wVals[5], wVals[6], wVals[7], wVals[8]);
			data.put("21", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] xVals = {"22", "8.80", "22.00", "15.40", "2200.00", "2200.00", "11.00", "440.00", "880.00"};
			bean.init(xVals[0], xVals[1], xVals[2], xVals[3], xVals[4], xVals[5], xVals[6], xVals[7], xVals[8]);
			data.put("22", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] yVals = {"23", "9.20", "23.00", "16.10", "2300.00", "2300.00", "11.50", "460.00", "920.00"};
			bean.init(yVals[0], yVals[1], yVals[2], yVals[3], yVals[4], yVals[5], yVals[6], yVals[7], yVals[8]);
			data.put("23", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] zVals = {"24", "9.60", "24.00", "16.80", "2400.00", "2400.00", "12.00", "480.00", "960.00"};
			bean.init(zVals[0], zVals[1], zVals[2], zVals[3], zVals[4], zVals[5], zVals[6], zVals[7], zVals[8]);
			data.put("24", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 25 is the first where the ninth value reaches 1000.00 (40 × 25). The eighth
			// value gets there only at row 50 (20 × 50), because it is always half the ninth.
			String[] aaVals = {"25", "10.00", "25.00", "17.50", "2500.00", "2500.00", "12.50", "500.00", "1000.00"};
			bean.init(aaVals[0], aaVals[1], aaVals[2], aaVals[3], aaVals[4], aaVals[5], aaVals[6], aaVals[7], aaVals[8]);
			data.put("25", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] abVals = {"26", "10.40", "26.00", "18.20", "2600.00", "2600.00", "13.00", "520.00", "1040.00"};
			bean.init(abVals[0], abVals[1], abVals[2], abVals[3], abVals[4], abVals[5], abVals[6], abVals[7], abVals[8]);
			data.put("26", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] acVals = {"27", "10.80", "27.00", "18.90", "2700.00", "2700.00", "13.50", "540.00", "1080.00"};
			bean.init(acVals[0], acVals[1], acVals[2], acVals[3], acVals[4], acVals[5], acVals[6], acVals[7], acVals[8]);
			data.put("27", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] adVals = {"28", "11.20", "28.00", "19.60", "2800.00", "2800.00", "14.00", "560.00", "1120.00"};
			bean.init(adVals[0], adVals[1], adVals[2], adVals[3], adVals[4], adVals[5], adVals[6], adVals[7], adVals[8]);
			data.put("28", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] aeVals = {"29", "11.60", "29.00", "20.30", "2900.00", "2900.00", "14.50", "580.00", "1160.00"};
			bean.init(aeVals[0], aeVals[1], aeVals[2], aeVals[3], aeVals[4], aeVals[5], aeVals[6], aeVals[7], aeVals[8]);
			data.put("29", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 30 gives 0.4 × 30 = 12.00, 0.7 × 30 = 21.00, 0.5 × 30 = 15.00, 100 × 30 =
			// 3000.00, 20 × 30 = 600.00 and 40 × 30 = 1200.00.
			String[] afVals = {"30", "12.00", "30.00", "21.00", "3000.00", "3000.00", "15.00", "600.00", "1200.00"};
			bean.init(afVals[0], afVals[1], afVals[2], afVals[3], afVals[4], afVals[5], afVals[6], afVals[7], afVals[8]);
			data.put("30", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] agVals = {"31", "12.40", "31.00", "21.70", "3100.00", "3100.00", "15.50", "620.00", "1240.00"};
			bean.init(agVals[0], agVals[1], agVals[2], agVals[3], agVals[4], agVals[5], agVals[6], agVals[7], agVals[8]);
			data.put("31", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ahVals = {"32", "12.80", "32.00", "22.40", "3200.00", "3200.00", "16.00", "640.00", "1280.00"};
			bean.init(ahVals[0], ahVals[1], ahVals[2], ahVals[3], ahVals[4], ahVals[5], ahVals[6], ahVals[7], ahVals[8]);
			data.put("32", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] aiVals = {"33", "13.20", "33.00", "23.10", "3300.00", "3300.00", "16.50", "660.00", "1320.00"};
			bean.init(aiVals[0], aiVals[1], aiVals[2], aiVals[3], aiVals[4], aiVals[5], aiVals[6], aiVals[7], aiVals[8]);
			data.put("33", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ajVals = {"34", "13.60", "34.00", "23.80", "3400.00", "3400.00", "17.00", "680.00", "1360.00"};
			bean.init(ajVals[0], ajVals[1], ajVals[2], ajVals[3], ajVals[4], ajVals[5], ajVals[6], ajVals[7], ajVals[8]);
			data.put("34", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 35 gives 0.7 × 35 = 24.50 and 0.5 × 35 = 17.50. The fourth value is always 1.75
			// times the second (24.50 / 14.00 here), since 0.7n divided by 0.4n is 1.75.
			String[] akVals = {"35", "14.00", "35.00", "24.50", "3500.00", "3500.00", "17.50", "700.00", "1400.00"};
			bean.init(akVals[0], akVals[1], akVals[2], akVals[3], akVals[4], akVals[5], akVals[6], akVals[7], akVals[8]);
			data.put("35", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] alVals = {"36", "14.40", "36.00", "25.20", "3600.00", "3600.00", "18.00", "720.00", "1440.00"};
			bean.init(alVals[0], alVals[1], alVals[2], alVals[3], alVals[4], alVals[5], alVals[6], alVals[7], alVals[8]);
			data.put("36", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] amVals = {"37", "14.80", "37.00", "25.90", "3700.00", "3700.00", "18.50", "740.00", "1480.00"};
			bean.init(amVals[0], amVals[1], amVals[2], amVals[3], amVals[4], amVals[5], amVals[6], amVals[7], amVals[8]);
			data.put("37", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] anVals = {"38", "15.20", "38.00", "26.60", "3800.00", "3800.00", "19.00", "760.00", "1520.00"};
			bean.init(anVals[0], anVals[1], anVals[2], anVals[3], anVals[4], anVals[5], anVals[6], anVals[7], anVals[8]);
			data.put("38", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] aoVals = {"39", "15.60", "39.00", "27.30", "3900.00", "3900.00", "19.50", "780.00", "1560.00"};
			bean.init(aoVals[0], aoVals[1], aoVals[2], aoVals[3], aoVals[4], aoVals[5], aoVals[6], aoVals[7], aoVals[8]);
			data.put("39", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 40 shows that the second, fourth and seventh values scale off the third: 0.4 ×
			// 40.00 = 16.00, 0.7 × 40.00 = 28.00 and 0.5 × 40.00 = 20.00. This holds in rows "1"
			// to "97", where the third value equals n.
			String[] apVals = {"40", "16.00", "40.00", "28.00", "4000.00", "4000.00", "20.00", "800.00", "1600.00"};
			bean.init(apVals[0], apVals[1], apVals[2], apVals[3], apVals[4], apVals[5], apVals[6], apVals[7], apVals[8]);
			data.put("40", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] aqVals = {"41", "16.40", "41.00", "28.70", "4100.00", "4100.00", "20.50", "820.00", "1640.00"};
			bean.init(aqVals[0], aqVals[1], aqVals[2], aqVals[3], aqVals[4], aqVals[5], aqVals[6], aqVals[7], aqVals[8]);
			data.put("41", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] arVals = {"42", "16.80", "42.00", "29.40", "4200.00", "4200.00", "21.00", "840.00", "1680.00"};
			bean.init(arVals[0], arVals[1], arVals[2], arVals[3], arVals[4], arVals[5], arVals[6], arVals[7], arVals[8]);
			data.put("42", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] asVals = {"43", "17.20", "43.00", "30.10", "4300.00", "4300.00", "21.50", "860.00", "1720.00"};
			bean.init(asVals[0], asVals[1], asVals[2], asVals[3], asVals[4], asVals[5], asVals[6], asVals[7], asVals[8]);
			data.put("43", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] atVals = {"44", "17.60", "44.00", "30.80", "4400.00", "4400.00", "22.00", "880.00", "1760.00"};
			bean.init(atVals[0], atVals[1], atVals[2], atVals[3], atVals[4], atVals[5], atVals[6], atVals[7], atVals[8]);
			data.put("44", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 45 gives 0.4 × 45 = 18.00, 0.7 × 45 = 31.50, 0.5 × 45 = 22.50, 20 × 45 = 900.00
			// and 40 × 45 = 1800.00.
			String[] auVals = {"45", "18.00", "45.00", "31.50", "4500.00", "4500.00", "22.50", "900.00", "1800.00"};
			bean.init(auVals[0], auVals[1], auVals[2], auVals[3], auVals[4], auVals[5], auVals[6], auVals[7], auVals[8]);
			data.put("45", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] avVals = {"46", "18.40", "46.00", "32.20", "4600.00", "4600.00", "23.00", "920.00", "1840.00"};
			bean.init(avVals[0], avVals[1], avVals[2], avVals[3], avVals[4], avVals[5], avVals[6], avVals[7], avVals[8]);
			data.put("46", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] awVals = {"47", "18.80", "47.00", "32.90", "4700.00", "4700.00", "23.50", "940.00", "1880.00"};
			bean.init(awVals[0], awVals[1], awVals[2], awVals[3], awVals[4], awVals[5], awVals[6], awVals[7], awVals[8]);
			data.put("47", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] axVals = {"48", "19.20", "48.00", "33.60", "4800.00", "4800.00", "24.00", "960.00", "1920.00"};
			bean.init(axVals[0], axVals[1], axVals[2], axVals[3], axVals[4], axVals[5], axVals[6], axVals[7], axVals[8]);
			data.put("48", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ayVals = {"49", "19.60", "49.00", "34.30", "4900.00", "4900.00", "24.50", "980.00", "1960.00"};
			bean.init(ayVals[0], ayVals[1], ayVals[2], ayVals[3], ayVals[4], ayVals[5], ayVals[6], ayVals[7], ayVals[8]);
			data.put("49", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 50 gives 20 × 50 = 1000.00 and 40 × 50 = 2000.00. The fifth and sixth values,
			// 5000.00, are 250 times the second value 20.00; this holds in every row, including
			// row "1000" (100 against 0.40), since 100n divided by 0.4n is 250.
			String[] azVals = {"50", "20.00", "50.00", "35.00", "5000.00", "5000.00", "25.00", "1000.00", "2000.00"};
			bean.init(azVals[0], azVals[1], azVals[2], azVals[3], azVals[4], azVals[5], azVals[6], azVals[7], azVals[8]);
			data.put("50", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] baVals = {"51", "20.40", "51.00", "35.70", "5100.00", "5100.00", "25.50", "1020.00", "2040.00"};
			bean.init(baVals[0], baVals[1], baVals[2], baVals[3], baVals[4], baVals[5], baVals[6], baVals[7], baVals[8]);
			data.put("51", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bbVals = {"52", "20.80", "52.00", "36.40", "5200.00", "5200.00", "26.00", "1040.00", "2080.00"};
			bean.init(bbVals[0], bbVals[1], bbVals[2], bbVals[3], bbVals[4], bbVals[5], bbVals[6], bbVals[7], bbVals[8]);
			data.put("52", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bcVals = {"53", "21.20", "53.00", "37.10", "5300.00", "5300.00", "26.50", "1060.00", "2120.00"};
			bean.init(bcVals[0], bcVals[1], bcVals[2], bcVals[3], bcVals[4], bcVals[5], bcVals[6], bcVals[7], bcVals[8]);
			data.put("53", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bdVals = {"54", "21.60", "54.00", "37.80", "5400.00", "5400.00", "27.00", "1080.00", "2160.00"};
			bean.init(bdVals[0], bdVals[1], bdVals[2], bdVals[3], bdVals[4], bdVals[5], bdVals[6], bdVals[7], bdVals[8]);
			data.put("54", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] beVals = {"55", "22.00", "55.00", "38.50", "5500.00", "5500.00", "27.50", "1100.00", "2200.00"};
			bean.init(beVals[0], beVals[1], beVals[2], beVals[3], beVals[4], beVals[5], beVals[6], beVals[7], beVals[8]);
			data.put("55", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bfVals = {"56", "22.40", "56.00", "39.20", "5600.00", "5600.00", "28.00", "1120.00", "2240.00"};
			bean.init(bfVals[0], bfVals[1], bfVals[2], bfVals[3], bfVals[4], bfVals[5], bfVals[6], bfVals[7], bfVals[8]);
			data.put("56", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bgVals = {"57", "22.80", "57.00", "39.90", "5700.00", "5700.00", "28.50", "1140.00", "2280.00"};
			bean.init(bgVals[0], bgVals[1], bgVals[2], bgVals[3], bgVals[4], bgVals[5], bgVals[6], bgVals[7], bgVals[8]);
			data.put("57", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bhVals = {"58", "23.20", "58.00", "40.60", "5800.00", "5800.00", "29.00", "1160.00", "2320.00"};
			bean.init(bhVals[0], bhVals[1], bhVals[2], bhVals[3], bhVals[4], bhVals[5], bhVals[6], bhVals[7], bhVals[8]);
			data.put("58", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] biVals = {"59", "23.60", "59.00", "41.30", "5900.00", "5900.00", "29.50", "1180.00", "2360.00"};
			bean.init(biVals[0], biVals[1], biVals[2], biVals[3], biVals[4], biVals[5], biVals[6], biVals[7], biVals[8]);
			data.put("59", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 60 has a ninth value of 2400.00, which is 100 times the second value 24.00 and
			// twice the eighth value 1200.00. Both ratios hold in every row, row "1000" included
			// (40.00 against 0.40 and 20.00).
			String[] bjVals = {"60", "24.00", "60.00", "42.00", "6000.00", "6000.00", "30.00", "1200.00", "2400.00"};
			bean.init(bjVals[0], bjVals[1], bjVals[2], bjVals[3], bjVals[4], bjVals[5], bjVals[6], bjVals[7], bjVals[8]);
			data.put("60", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bkVals = {"61", "24.40", "61.00", "42.70", "6100.00", "6100.00", "30.50", "1220.00", "2440.00"};
			bean.init(bkVals[0], bkVals[1], bkVals[2], bkVals[3], bkVals[4], bkVals[5], bkVals[6], bkVals[7], bkVals[8]);
			data.put("61", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] blVals = {"62", "24.80", "62.00", "43.40", "6200.00", "6200.00", "31.00", "1240.00", "2480.00"};
			bean.init(blVals[0], blVals[1], blVals[2], blVals[3], blVals[4], blVals[5], blVals[6], blVals[7], blVals[8]);
			data.put("62", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bmVals = {"63", "25.20", "63.00", "44.10", "6300.00", "6300.00", "31.50", "1260.00", "2520.00"};
			bean.init(bmVals[0], bmVals[1], bmVals[2], bmVals[3], bmVals[4], bmVals[5], bmVals[6], bmVals[7], bmVals[8]);
			data.put("63", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bnVals = {"64", "25.60", "64.00", "44.80", "6400.00", "6400.00", "32.00", "1280.00", "2560.00"};
			bean.init(bnVals[0], bnVals[1], bnVals[2], bnVals[3], bnVals[4], bnVals[5], bnVals[6], bnVals[7], bnVals[8]);
			data.put("64", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 65 gives 0.4 × 65 = 26.00, 0.7 × 65 = 45.50, 0.5 × 65 = 32.50, 100 × 65 =
			// 6500.00, 20 × 65 = 1300.00 and 40 × 65 = 2600.00.
			String[] boVals = {"65", "26.00", "65.00", "45.50", "6500.00", "6500.00", "32.50", "1300.00", "2600.00"};
			bean.init(boVals[0], boVals[1], boVals[2], boVals[3], boVals[4], boVals[5], boVals[6], boVals[7], boVals[8]);
			data.put("65", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bpVals = {"66", "26.40", "66.00", "46.20", "6600.00", "6600.00", "33.00", "1320.00", "2640.00"};
			bean.init(bpVals[0], bpVals[1], bpVals[2], bpVals[3], bpVals[4], bpVals[5], bpVals[6], bpVals[7], bpVals[8]);
			data.put("66", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bqVals = {"67", "26.80", "67.00", "46.90", "6700.00", "6700.00", "33.50", "1340.00", "2680.00"};
			bean.init(bqVals[0], bqVals[1], bqVals[2], bqVals[3], bqVals[4], bqVals[5], bqVals[6], bqVals[7], bqVals[8]);
			data.put("67", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] brVals = {"68", "27.20", "68.00", "47.60", "6800.00", "6800.00", "34.00", "1360.00", "2720.00"};
			bean.init(brVals[0], brVals[1], brVals[2], brVals[3], brVals[4], brVals[5], brVals[6], brVals[7], brVals[8]);
			data.put("68", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bsVals = {"69", "27.60", "69.00", "48.30", "6900.00", "6900.00", "34.50", "1380.00", "2760.00"};
			bean.init(bsVals[0], bsVals[1], bsVals[2], bsVals[3], bsVals[4], bsVals[5], bsVals[6], bsVals[7], bsVals[8]);
			data.put("69", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Adding one step to each value of row 69 (27.60, 69.00, 48.30, 6900.00, 6900.00,
			// 34.50, 1380.00, 2760.00) gives this row's 28.00, 70.00, 49.00, 7000.00, 7000.00,
			// 35.00, 1400.00 and 2800.00.
			String[] btVals = {"70", "28.00", "70.00", "49.00", "7000.00", "7000.00", "35.00", "1400.00", "2800.00"};
			bean.init(btVals[0], btVals[1], btVals[2], btVals[3], btVals[4], btVals[5], btVals[6], btVals[7], btVals[8]);
			data.put("70", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] buVals = {"71", "28.40", "71.00", "49.70", "7100.00", "7100.00", "35.50", "1420.00", "2840.00"};
			bean.init(buVals[0], buVals[1], buVals[2], buVals[3], buVals[4], buVals[5], buVals[6], buVals[7], buVals[8]);
			data.put("71", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bvVals = {"72", "28.80", "72.00", "50.40", "7200.00", "7200.00", "36.00", "1440.00", "2880.00"};
			bean.init(bvVals[0], bvVals[1], bvVals[2], bvVals[3], bvVals[4], bvVals[5], bvVals[6], bvVals[7], bvVals[8]);
			data.put("72", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bwVals = {"73", "29.20", "73.00", "51.10", "7300.00", "7300.00", "36.50", "1460.00", "2920.00"};
			bean.init(bwVals[0], bwVals[1], bwVals[2], bwVals[3], bwVals[4], bwVals[5], bwVals[6], bwVals[7], bwVals[8]);
			data.put("73", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bxVals = {"74", "29.60", "74.00", "51.80", "7400.00", "7400.00", "37.00", "1480.00", "2960.00"};
			bean.init(bxVals[0], bxVals[1], bxVals[2], bxVals[3], bxVals[4], bxVals[5], bxVals[6], bxVals[7], bxVals[8]);
			data.put("74", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 75 gives 0.7 × 75 = 52.50 and 0.5 × 75 = 37.50. Half-step results like these
			// keep the same two-decimal form as whole ones.
			String[] byVals = {"75", "30.00", "75.00", "52.50", "7500.00", "7500.00", "37.50", "1500.00", "3000.00"};
			bean.init(byVals[0], byVals[1], byVals[2], byVals[3], byVals[4], byVals[5], byVals[6], byVals[7], byVals[8]);
			data.put("75", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] bzVals = {"76", "30.40", "76.00", "53.20", "7600.00", "7600.00", "38.00", "1520.00", "3040.00"};
			bean.init(bzVals[0], bzVals[1], bzVals[2], bzVals[3], bzVals[4], bzVals[5], bzVals[6], bzVals[7], bzVals[8]);
			data.put("76", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] caVals = {"77", "30.80", "77.00", "53.90", "7700.00", "7700.00", "38.50", "1540.00", "3080.00"};
			bean.init(caVals[0], caVals[1], caVals[2], caVals[3], caVals[4], caVals[5], caVals[6], caVals[7], caVals[8]);
			data.put("77", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cbVals = {"78", "31.20", "78.00", "54.60", "7800.00", "7800.00", "39.00", "1560.00", "3120.00"};
			bean.init(cbVals[0], cbVals[1], cbVals[2], cbVals[3], cbVals[4], cbVals[5], cbVals[6], cbVals[7], cbVals[8]);
			data.put("78", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ccVals = {"79", "31.60", "79.00", "55.30", "7900.00", "7900.00", "39.50", "1580.00", "3160.00"};
			bean.init(ccVals[0], ccVals[1], ccVals[2], ccVals[3], ccVals[4], ccVals[5], ccVals[6], ccVals[7], ccVals[8]);
			data.put("79", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cdVals = {"80", "32.00", "80.00", "56.00", "8000.00", "8000.00", "40.00", "1600.00", "3200.00"};
			bean.init(cdVals[0], cdVals[1], cdVals[2], cdVals[3], cdVals[4], cdVals[5], cdVals[6], cdVals[7], cdVals[8]);
			data.put("80", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ceVals = {"81", "32.40", "81.00", "56.70", "8100.00", "8100.00", "40.50", "1620.00", "3240.00"};
			bean.init(ceVals[0], ceVals[1], ceVals[2], ceVals[3], ceVals[4], ceVals[5], ceVals[6], ceVals[7], ceVals[8]);
			data.put("81", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cfVals = {"82", "32.80", "82.00", "57.40", "8200.00", "8200.00", "41.00", "1640.00", "3280.00"};
			bean.init(cfVals[0], cfVals[1], cfVals[2], cfVals[3], cfVals[4], cfVals[5], cfVals[6], cfVals[7], cfVals[8]);
			data.put("82", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cgVals = {"83", "33.20", "83.00", "58.10", "8300.00", "8300.00", "41.50", "1660.00", "3320.00"};
			bean.init(cgVals[0], cgVals[1], cgVals[2], cgVals[3], cgVals[4], cgVals[5], cgVals[6], cgVals[7], cgVals[8]);
			data.put("83", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] chVals = {"84", "33.60", "84.00", "58.80", "8400.00", "8400.00", "42.00", "1680.00", "3360.00"};
			bean.init(chVals[0], chVals[1], chVals[2], chVals[3], chVals[4], chVals[5], chVals[6], chVals[7], chVals[8]);
			data.put("84", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Each row is its own literal array, so changing the rule means editing every row by
			// hand; no value here is computed from another row.
			String[] ciVals = {"85", "34.00", "85.00", "59.50", "8500.00", "8500.00", "42.50", "1700.00", "3400.00"};
			bean.init(ciVals[0], ciVals[1], ciVals[2], ciVals[3], ciVals[4], ciVals[5], ciVals[6], ciVals[7], ciVals[8]);
			data.put("85", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cjVals = {"86", "34.40", "86.00", "60.20", "8600.00", "8600.00", "43.00", "1720.00", "3440.00"};
			bean.init(cjVals[0], cjVals[1], cjVals[2], cjVals[3], cjVals[4], cjVals[5], cjVals[6], cjVals[7], cjVals[8]);
			data.put("86", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ckVals = {"87", "34.80", "87.00", "60.90", "8700.00", "8700.00", "43.50", "1740.00", "3480.00"};
			bean.init(ckVals[0], ckVals[1], ckVals[2], ckVals[3], ckVals[4], ckVals[5], ckVals[6], ckVals[7], ckVals[8]);
			data.put("87", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] clVals = {"88", "35.20", "88.00", "61.60", "8800.00", "8800.00", "44.00", "1760.00", "3520.00"};
			bean.init(clVals[0], clVals[1], clVals[2], clVals[3], clVals[4], clVals[5], clVals[6], clVals[7], clVals[8]);
			data.put("88", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cmVals = {"89", "35.60", "89.00", "62.30", "8900.00", "8900.00", "44.50", "1780.00", "3560.00"};
			bean.init(cmVals[0], cmVals[1], cmVals[2], cmVals[3], cmVals[4], cmVals[5], cmVals[6], cmVals[7], cmVals[8]);
			data.put("89", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 90 gives 0.4 × 90 = 36.00, 0.7 × 90 = 63.00, 0.5 × 90 = 45.00, 100 × 90 =
			// 9000.00, 20 × 90 = 1800.00 and 40 × 90 = 3600.00.
			String[] cnVals = {"90", "36.00", "90.00", "63.00", "9000.00", "9000.00", "45.00", "1800.00", "3600.00"};
			bean.init(cnVals[0], cnVals[1], cnVals[2], cnVals[3], cnVals[4], cnVals[5], cnVals[6], cnVals[7], cnVals[8]);
			data.put("90", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] coVals = {"91", "36.40", "91.00", "63.70", "9100.00", "9100.00", "45.50", "1820.00", "3640.00"};
			bean.init(coVals[0], coVals[1], coVals[2], coVals[3], coVals[4], coVals[5], coVals[6], coVals[7], coVals[8]);
			data.put("91", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cpVals = {"92", "36.80", "92.00", "64.40", "9200.00", "9200.00", "46.00", "1840.00", "3680.00"};
			bean.init(cpVals[0], cpVals[1], cpVals[2], cpVals[3], cpVals[4], cpVals[5], cpVals[6], cpVals[7], cpVals[8]);
			data.put("92", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] cqVals = {"93", "37.20", "93.00", "65.10", "9300.00", "9300.00", "46.50", "1860.00", "3720.00"};
			bean.init(cqVals[0], cqVals[1], cqVals[2], cqVals[3], cqVals[4], cqVals[5], cqVals[6], cqVals[7], cqVals[8]);
			data.put("93", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] crVals = {"94", "37.60", "94.00", "65.80", "9400.00", "9400.00", "47.00", "1880.00", "3760.00"};
			bean.init(crVals[0], crVals[1], crVals[2], crVals[3], crVals[4], crVals[5], crVals[6], crVals[7], crVals[8]);
			data.put("94", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] csVals = {"95", "38.00", "95.00", "66.50", "9500.00", "9500.00", "47.50", "1900.00", "3800.00"};
			bean.init(csVals[0], csVals[1], csVals[2], csVals[3], csVals[4], csVals[5], csVals[6], csVals[7], csVals[8]);
			data.put("95", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			String[] ctVals = {"96", "38.40", "96.00", "67.20", "9600.00", "9600.00", "48.00", "1920.00", "3840.00"};
			bean.init(ctVals[0], ctVals[1], ctVals[2], ctVals[3], ctVals[4], ctVals[5], ctVals[6], ctVals[7], ctVals[8]);
			data.put("96", bean);
			
			bean = new BuildingLevelUpXMLBean ();
			// Row 97 is the last and holds the largest values: 100 × 97 = 9700.00 for the fifth
			// and sixth, and 40 × 97 = 3880.00 for the ninth. No key between "98" and "999" is
			// put, nor any above "97" other than "1000", so a lookup for one gets whatever the map
			// gives for a missing key.
			String[] cuVals = {"97", "38.80", "97.00", "67.90", "9700.00", "9700.00", "48.50", "1940.00", "3880.00"};
			bean.init(cuVals[0], cuVals[1], cuVals[2], cuVals[3], cuVals[4], cuVals[5], cuVals[6], cuVals[7], cuVals[8]);
			// The last put inside the try; reaching it means every row's init and put call
			// completed.
			data.put("97", bean);
			
			}
			catch(Exception e) {
			// Logs the message and stack trace on separate lines, then swallows the exception with
			// no rethrow. The caller gets the map with the rows stored before the failure and no
			// other sign that something went wrong.
			Debug.Log (e.Message+"\n"+e.StackTrace);
			}
			// Reached on every path that does not throw out of the method. The map is never null
			// here because it comes from new before the try; an exception from the HashMap
			// constructor itself is outside the try and reaches the caller.
			return data;
		}
	}
}
