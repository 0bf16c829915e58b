/*
 * Builds a lookup table of attack-animation rows keyed by name, each an AttackAniXMLBean given a
 * name and two numeric strings through init. Three rows are defined, NanJunZhu1_GongJi_1 to _3. An
 * exception is logged, and the map keeps whatever rows were put before it.
 */
using System;
using UnityEngine;

namespace VelteLix
{
	public class AttackAniXMLBeanParser
	{
		
		public AttackAniXMLBeanParser ()
		{
		}
		
		public HashMap parser ()
		{
			
			
			HashMap dicattackani = new HashMap (null);
			try {
				AttackAniXMLBean attackani = new AttackAniXMLBean ();
				attackani.init ("NanJunZhu1_GongJi_1",                      
                                "0.6", "70");
				// The put key repeats init's first argument; keep both the same.
				dicattackani.put ("NanJunZhu1_GongJi_1", attackani);
				
				                      
                attackani = new AttackAniXMLBean ();
                attackani.init("NanJunZhu1_GongJi_2",                      
                                "0.5", "70");
				dicattackani.put ("NanJunZhu1_GongJi_2", attackani);


                attackani = new AttackAniXMLBean();
                attackani.init("NanJunZhu1_GongJi_3",                  
                                "0.58",     "30");
                dicattackani.put("NanJunZhu1_GongJi_3", attackani);
				
			} catch (System.Exception ex) {
				UnityEngine.Debug.Log (ex.Message + "\n" + ex.StackTrace);
				
			}
			
			
			return dicattackani;
		}
	}
}
