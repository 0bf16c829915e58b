/// <summary>
/// PlayerControllerImp: the side of the game that a PlayerController reports to (SetUse). It hears
/// when a skill unlocks, a resurrection finishes and the player dies, and keeps that state.
/// </summary>
public class PlayerControllerImp
{
    public bool skillUnlocked;
    public bool dead;

    public virtual void OnUnlockSkill()
    {
        skillUnlocked = true;
    }

    public virtual void OnFinishResurrection()
    {
        dead = false;
    }

    public virtual void OnDeath()
    {
        dead = true;
    }
}
