using UnityEngine;

/// <summary>
/// SkillBase: a skill of a character, run by its SpecialSkillsController. param holds the values of
/// the skill's level (SkillData.levels, level 1 first); the constructor runs InitialParameters, which
/// reads them. active is true while the skill runs, avaliable while it can be used.
/// </summary>
public abstract class SkillBase
{
	public SkillData skillData;
	public int level;
	public float[] param;
	public SpecialSkillsController controller;
	public bool active;
	public bool avaliable = true;
	/// <summary>When the controller last started the skill (Time.time): its cooldown runs from there.</summary>
	public float startTime;

	protected SkillBase(SpecialSkillsController controller)
	{
		this.controller = controller;
	}

	public SkillBase(int level, SkillData skillData, SpecialSkillsController controller) : this(controller)
	{
		this.level = level;
		this.skillData = skillData;
		if (skillData != null && skillData.levels != null && skillData.levels.Length > 0)
		{
			param = skillData.levels[Mathf.Clamp(level - 1, 0, skillData.levels.Length - 1)].param;
		}
		InitialParameters();
	}

	/// <summary>How far the running skill has got, 0..1.</summary>
	public virtual float DurationPercentage
	{
		get { return 0; }
	}

	protected virtual void InitialParameters()
	{
	}

	public abstract void StartSkill();

	public virtual void UpdateSkill()
	{
	}

	public abstract void EndSkill();
}
