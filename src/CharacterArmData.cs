/// <summary>
/// CharacterArmData: a gun the player owns: its weapon id.
/// </summary>
public class CharacterArmData
{
	public int id;

	public CharacterArmData(int id)
	{
		this.id = id;
	}
}
