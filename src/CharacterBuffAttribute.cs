/// <summary>
/// CharacterBuffAttribute: what buffs and skills add to a character's stats. The rates are
/// multipliers (1 leaves the stat as it is); hp is added to the maximum HP.
/// </summary>
public class CharacterBuffAttribute
{
    /// <summary>Move speed rate.</summary>
    public float mSpeedPer = 1f;
    /// <summary>Maximum HP rate.</summary>
    public float hpPer = 1f;
    /// <summary>Experience gain rate.</summary>
    public float expPer = 1f;
    /// <summary>Gold gain rate.</summary>
    public float goldGainPer = 1f;
    /// <summary>Added chance of a critical hit.</summary>
    public float critProb;
    /// <summary>Added maximum HP.</summary>
    public float hp;
}
