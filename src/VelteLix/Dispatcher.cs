namespace VelteLix {
	/// <summary>
	/// delegate 类型的缩写
	/// 在这里 delegate是一个委托方法
	/// </summary>
	public class Dispatcher
	{
		public Dispatcher()
		{

		}

        /// <summary>
        /// 委托方法的缩写
        /// </summary>
        /// <param name="evt"></param>
		public delegate void Method(Events evt);
        /// <summary>
        /// 相关的属性代表了这个Dispartcher的作用是用于事件的发送和监听
        /// </summary>
		public event Method events;
        //事件分发器
		public void dispatch(Events evt)
		{
			// The null check prevents a NullReferenceException when there are no subscribers.
			if(events != null)
			{
				events(evt);
			}
		}
	}
}
