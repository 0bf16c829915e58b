/// <summary>
/// FireBomb: the fire bomb (Item/FireBomb): thrown and blowing up as a Grenade does.
/// </summary>
public class FireBomb : Grenade
{
}
