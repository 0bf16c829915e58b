using UnityEngine;
using VelteLix;

/// <summary>
/// SelectLevelEventHandle (关卡选择): the select-level screen's handler (on its scene's object of that
/// name); it keeps the task panel data shown last.
/// </summary>
public class SelectLevelEventHandle : MonoBehaviour
{
	public LevelTaskPanelData levelTaskPanelData;

	public void SetLevelTaskPanelData(LevelTaskPanelData data)
	{
		levelTaskPanelData = data;
	}
}
