using VelteLix;
using UnityEngine;

/// <summary>Each test starts from a clean world of the stand-in engine, with the frame event's
/// listeners of earlier tests gone and the Tick that runs the event queue in place, as at boot.</summary>
public abstract class World
{
	protected World()
	{
		Engine.Reset();
		Tick.instance.removeAllEvents();
	}
}
