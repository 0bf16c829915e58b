// TEMPORARY (step 2 branch only): the type of GameData.socket, until Sockets.cs (step 3) joins the
// build. Delete at the merge.
namespace VelteLix
{
	public class Sockets
	{
	}
}
