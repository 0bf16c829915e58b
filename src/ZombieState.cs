/// <summary>
/// ZombieState: the states of a zombie's AI.
/// </summary>
public enum ZombieState
{
	Idle,
	Chasing,
	Attacking,
	UnderGround,
	Dying,
	DieBlasting,
}
