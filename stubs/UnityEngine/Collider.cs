// Stand-in for UnityEngine.Collider (the engine is not available here): a collider that can be
// switched off.
namespace UnityEngine
{
	public class Collider : Component
	{
		[SerializeField] bool m_Enabled = true;

		public bool enabled { get { return m_Enabled; } set { m_Enabled = value; } }
	}
}
