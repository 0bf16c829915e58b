/*
 * Starts with an empty wave list and role library map, so neither is ever null.
 */
using System.Collections;

namespace VelteLix
{
	/// <summary>
	/// 关卡脚本: 波列表与出场的角色库名.
	/// </summary>
	public class BarrierBean
	{
		public ArrayList waveList = new ArrayList();
		public HashMap roleLibraryMap = new HashMap();
	}
}
