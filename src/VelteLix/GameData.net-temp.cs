// TEMPORARY (step 3 branch only): the GameData members the network files use, declared as
// GameData.cs declares them, until GameData.cs joins the build. Delete at the merge.
namespace VelteLix
{
	public partial class GameData
	{
		public static Sockets socket;
		public static HashMap clientRecvMap = new HashMap();    //客户端消息发送表
		public static HashMap clientSendMap = new HashMap();    //客户端响应表
		public static HashMap webOrderRecvMap = new HashMap();  //Web订单返回表
	}
}
