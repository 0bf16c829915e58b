/// <summary>
/// ZombieBuff: the ids of the buffs a zombie can carry (one of each at a time).
/// </summary>
public enum ZombieBuff
{
	Stun,
	Slowdown,
}
