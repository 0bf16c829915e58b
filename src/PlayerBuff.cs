/// <summary>
/// PlayerBuff: the ids of the buffs a player character can carry. The names build the effect prefab
/// paths ("Buff/Buff_" + id), the numbers the icon sprite names ("buff_icon_" + (int)id).
/// </summary>
public enum PlayerBuff
{
    CarryBatery,
    CarryBurden,
    ExtraAttack,
    ExtraHp,
    ExtraGold,
    ExtraExp,
    Frozen,
    DmgAbsorb,
    DmgRebound,
    SpeedUp,
    ChangeGun,
    BornBack,
    GatherGold,
}
