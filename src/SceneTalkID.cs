/*
 * Registers its GameObject with SceneTalkManager under RoleID each time the component is enabled
 * and unregisters it when disabled. The canMove and canAttack flags only store values for other
 * code to read and set.
 */
using UnityEngine;
using VelteLix;

[AddComponentMenu("Game/Scene/SceneTalkID")]
public class SceneTalkID : MonoBehaviour {
	public string RoleID = string.Empty;
	public ChatCloudEffectPlayer chatCloudPlayer;

	public PlayerMovementMoter movementMoter;
	public SinglePlayerController playerController;
	public EnemyController enemyController;
	public NpcFollowAI followAI;
	public string createRoleLibraryPath = string.Empty;

	private bool _canMove = true;
	private bool _canAttack = true;

	void Awake() {}

	void OnEnable() {
		addRole ();
	}

	void OnDisable() {
		removeRole ();
	}

	void OnDestroy () { }

	public bool canMove {
		get { return _canMove; }
		set { _canMove = value; }
	}

	public bool canAttack {
		get { return _canAttack; }
		set { _canAttack = value; }
	}

	/// <summary>
	/// Does nothing until SceneTalkManager reports isStart, so an object enabled before then is not
	/// registered by this call. When it does register, movementMoter is replaced by whatever
	/// PlayerMovementMoter is on the object, even if there is none.
	/// </summary>
	public void addRole() {
		if (!SceneTalkManager.instance.isStart)
			return;
		movementMoter = GetComponent<PlayerMovementMoter> ();
		SceneTalkManager.instance.addRole (RoleID, gameObject);
	}

	public void removeRole() {
		SceneTalkManager.instance.removeRole (RoleID, gameObject);
	}
}
