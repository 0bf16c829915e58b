/*
 * Data carrier for a hit: damage amount, buff id, type, source object, optional bullet direction
 * and position, and duration. Callers may fill in the controller or item fields.
 */
using UnityEngine;


public class BuffDmgInfo {
    
    public float dmg;
    public int buff;

    public DamageType dmgType;
    public GameObject applier;
    public Vector3 bulletDirection = Vector3.zero;
    public Vector3 bulletPosition = Vector3.zero;
    public float duration;
    
    public bool boom;
    
    public LocalEnemyController enemyController;

    //for player
    public SinglePlayerController playerController;

    public DamagableItem damagableItem;

    /// <summary>
    /// The type defaults to Other and the duration to 0; the bullet vectors stay zero unless set.
    /// </summary>
    public BuffDmgInfo( float dmg, int buff, GameObject applier, DamageType dmgType = DamageType.Other, float duration = 0 ) {
        this.dmg = dmg;
        this.dmgType = dmgType;
        this.buff = buff;
        this.applier = applier;
        this.duration = duration;
    }
}
