/// <summary>
/// WeaponBuffAttribute: what buffs add to a gun: the damage rate of each bullet (1 leaves it as it is).
/// </summary>
public class WeaponBuffAttribute
{
    public float dmgPerBulletPer = 1f;
}
