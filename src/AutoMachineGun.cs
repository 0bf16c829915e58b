using UnityEngine;

/// <summary>
/// AutoMachineGun: the turret an AutoMachineGun item sets down (Skill/AutoMachineGun). Each time it
/// is handed out it readies its bullets with the dmgPerBullet and atkApplier it was given, then
/// drives ActiveUpdate every frame.
/// </summary>
public class AutoMachineGun : AutoTurretAI
{
	private bool ready;

	void OnEnable()
	{
		ready = false;
	}

	void OnDisable()
	{
		if (ready) OnDestroy();
		ready = false;
	}

	void Update()
	{
		if (!ready)
		{
			InitBulletSpawner();
			ready = true;
		}
		ActiveUpdate();
	}
}
