using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// ZombieSpawnManager: the scene's zombie manager (on the object tagged "ZombieSpawner");
/// aliveZombies gives the zombies in the scene (tagged "Zombie") that are still alive.
/// </summary>
public class ZombieSpawnManager : MonoBehaviour
{
	public List<GameObject> aliveZombies
	{
		get
		{
			List<GameObject> zombies = new List<GameObject>();
			foreach (GameObject zombie in FindTag.instance.finds("Zombie"))
			{
				EnemyStatus status = zombie.GetComponent<EnemyStatus>();
				if (status != null && status.alive) zombies.Add(zombie);
			}
			return zombies;
		}
	}
}
