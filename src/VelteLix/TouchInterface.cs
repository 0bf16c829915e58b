/*
 * Declares an EventDispatcher subclass that adds only a parameterless constructor.
 */
using UnityEngine;

namespace VelteLix
{
	public class TouchInterface : EventDispatcher
	{
		public TouchInterface()
		{

		}
	}
}
