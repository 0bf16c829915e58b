namespace VelteLix
{
	/// <summary>
	/// The keep-alive order ("active") that Sockets sends after a quiet spell; the server answers
	/// with an order of the same form.
	/// </summary>
	public class KeepActiveSendBean : OrderBeanInterface
	{
		public string cmd;
		public string msgid;
	}
}
