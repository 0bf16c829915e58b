/*
 * Type codes written as the type byte of each LinkNameProtocol entry, with 0 for null or
 * unsupported values; the array codes 108 to 112 are the highest, which the >= test in
 * encodeObject relies on.
 */
namespace VelteLix {
	using UnityEngine;
	
	
	public class LinkNameType {
		
		public LinkNameType () {
			
		}
		
		public static byte THashMap = 101;
		public static byte TArrayList = 102;
		public static byte TInt = 103;
		public static byte TFloat = 104;
		public static byte TDouble = 105;
		public static byte TBool = 106;
		public static byte TString = 107;
		public static byte TIntArray = 108;
		public static byte TFloatArray = 109;
		public static byte TDoubleArray = 110;
		public static byte TBoolArray = 111;
		public static byte TStringArray = 112;
	}
}
