using System.Collections;

namespace VelteLix
{
	/// <summary>
	/// 关卡的一波: 延迟与波组列表.
	/// </summary>
	public class BarrierWaveBean
	{
		public float delay;
		public ArrayList groupList = new ArrayList();
	}
}
