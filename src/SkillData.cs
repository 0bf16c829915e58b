/// <summary>
/// SkillData: its members come with the steps that use them.
/// </summary>
public class SkillData
{
}
