/// <summary>
/// One step of the beginner's guide (GuideIdentifier): its phase, 0 while it waits for the player's
/// operation and 1 once the operation is done.
/// </summary>
public class GuideProcessBase
{
	private int phase;

	public int Phase
	{
		get { return phase; }
	}

	/// <summary>The player did (true) or let go of (false) the operation the guide waits for; doing it
	/// in phase 0 completes the phase, letting go after that changes nothing.</summary>
	public void OnOperationComplete(bool complete)
	{
		if (complete && phase == 0)
		{
			phase = 1;
		}
	}
}
