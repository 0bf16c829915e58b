namespace VelteLix
{
	/// <summary>
	/// 波中的一组: 库名, 数量, 出场间隔, 商品ID.
	/// </summary>
	public class BarrierGroupBean
	{
		public string name;
		public int count;
		public float outDelay;
		public string goodsID;
	}
}
