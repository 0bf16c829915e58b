/*
 * Gather-gold item skill. StartSkill adds a GatherGoldBuff and reports the animation end at once.
 * A controller coroutine then repeats every 0.3 s until the item's Duration has elapsed, calling
 * AutoCollecting toward the main player on each gold-tagged object. The loop stops early if no
 * main player is found, and EndSkill makes the skill available again.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Gather gold item skill. While it lasts, all gold around the player is pulled toward the player.
/// </summary>
public class GatherGold1ItemSkill : ItemSkillBase
{
    public GatherGold1ItemSkill(ItemData itemData, SpecialSkillsController controller) : base(itemData, controller)
    {

    }

    protected override void InitialParameters()
    {

    }

    #region implemented abstract members of SkillBase

    public override void StartSkill()
    {
        base.StartSkill();

        GatherGoldBuff buff = new GatherGoldBuff(controller.GetComponent<CharacterStatus>());
        buff.buffValue = itemData.BaseDmg;
        buff.duration = itemData.Duration;
        Debug.Log("buff.duration:" + buff.duration);
        controller.GetComponent<PlayerBuffManager>().AddBuff(buff);
        controller.StartCoroutine(WaitForBuffEnd());
        avaliable = false;
        controller.OnEndSkillAnimation();
    }

    public override void EndSkill()
    {
        avaliable = true;
    }
    #endregion

	IEnumerator WaitForBuffEnd()
	{
		float startTime = Time.time;
		float duration = itemData.Duration;		
		// Elapsed time is measured from startTime, so the loop length does not depend on the 0.3 s
		// steps; with a Duration of 5 it makes 17 passes.
		while(Time.time - startTime < duration)
		{
			try
			{
				GameObject[] golds = FindTag.instance.finds("Gold", false);
				GameObject player = CommonFunction.getMainPlayer(false);
				if( player == null)
				{
					break;
				}
				Transform playerTrans = player.transform;
				foreach(GameObject g in golds)
				{
					Gold goldScript = g.GetComponent<Gold>();
					if( goldScript == null)
					{
						continue;
					}
					goldScript.AutoCollecting(playerTrans);
				}
			}catch{
				Debug.Log("gather gold error");
			}
            // The wait sits outside the try, since C# does not allow yield return inside a try
            // block that has a catch clause.
            yield return new WaitForSeconds(0.3f);
		}
		
		EndSkill();
	}
}
