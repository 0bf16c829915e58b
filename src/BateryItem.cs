/*
 * Spinning pickup that despawns after duration seconds, blinking for the last 3. Eating it sends
 * OnActive to the DefendModeController's turret and shows a warning message for 3 s.
 */
using UnityEngine;
using System.Collections;

using VelteLix;

public class BateryItem : EatableItem
{
	public float duration = 8f;
	
	void Start()
	{
		StartCoroutine(Disapearing());
	}
	
	void Update()
	{
		transform.RotateAroundLocal(Vector3.up, 1.5f*Time.deltaTime);
	}

	protected override void OnEaten(GameObject eater)
	{
		GameObject.Find("BattleSceneManager").GetComponent<DefendModeController>().turret.gameObject.SendMessage("OnActive");
		base.OnEaten(eater);
        string des = StaticGameScripts.GetSceneScript("LoadingDescribe").GetScript("defendTurretWarn02");
        BattleSceneNGUI.instance.ShowMissionInfo(des, 3f);
	}
	
	IEnumerator Disapearing()
	{
		// With duration 8, it stays steady for 5 s and then blinks every 0.1 s until it is
		// despawned.
		yield return new WaitForSeconds(duration - 3f);
		
		StartCoroutine(Blinking());
		
		yield return new WaitForSeconds(3f);
		
		if (this.gameObject)
		{
			GamePool.despawn(CommonFunction.FindParentRootGo(this.gameObject));
		}
		
	}
	
	IEnumerator Blinking()
	{
		while(this.renderer)
		{
			renderer.enabled = !renderer.enabled;
			
			yield return new WaitForSeconds(0.1f);
		}
	}
}
