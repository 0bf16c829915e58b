using UnityEngine;

/// <summary>
/// DefendTurret: the defence mode's turret (DefendModeController.turret). It stands idle until
/// OnActive (a battery brought to it) wakes it for activeDuration seconds, during which it drives
/// ActiveUpdate every frame.
/// </summary>
public class DefendTurret : AutoTurretAI
{
	public float activeDuration = 20f;
	private float activeUntil;

	void Start()
	{
		InitBulletSpawner();
	}

	void OnActive()
	{
		activeUntil = Time.time + activeDuration;
	}

	void Update()
	{
		if (Time.time < activeUntil) ActiveUpdate();
	}
}
