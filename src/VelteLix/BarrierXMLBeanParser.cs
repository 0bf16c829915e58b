/*
 * Builds a lookup table of two barrier rows keyed "BS1_01" and "BS1_02", each a BarrierXMLBean
 * given eight strings through init. Exceptions are logged, and the partly filled map is returned.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class BarrierXMLBeanParser
	{
		
		public BarrierXMLBeanParser ()
		{
		}

		public HashMap parser ()
		{
			HashMap dicbarrier = new HashMap (null);
			
			try {
				
				BarrierXMLBean barrier = new BarrierXMLBean();
				barrier.init ("BS1_01", "B001", "神秘部落",
				              "20", "1000",
				              "Barrier_CaoDi_1", "S_Barrier_CaoDi_1", "CaoDi_1");
				
				// The key equals init's first argument, not the second code such as "B001".
				dicbarrier.put ("BS1_01", barrier);
				

				barrier = new BarrierXMLBean();
				barrier.init("BS1_02", "B002", "石器时代",
				             "20", "1000",
				             "Barrier_ShanDi_2", "S_Barrier_ShanDi_2", "ShanDi_2");
				
				dicbarrier.put ("BS1_02", barrier);
			} catch (System.Exception ex) {
				
				UnityEngine.Debug.Log (ex.Message + "\n"+ ex.StackTrace);
				
			}
			
			
			return dicbarrier;
			
		}
	}
}
