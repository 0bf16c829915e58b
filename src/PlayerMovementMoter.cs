using UnityEngine;

/// <summary>
/// PlayerMovementMoter: moves the character on the ground (XZ) along the move direction it is
/// handed, at its speed times the character's speed rate, and turns it to the face direction (the
/// move direction when there is none). Inactive, it moves nothing.
/// </summary>
public class PlayerMovementMoter : MonoBehaviour
{
    public float moveSpeed = GameConstants.playerMoveSpeed;
    /// <summary>The move direction on the ground (x, z).</summary>
    public Vector2 moveDir = Vector2.zero;
    /// <summary>The face (aim) direction on the ground (x, z); zero when not aiming.</summary>
    public Vector2 faceDir = Vector2.zero;

    private bool isActive = true;

    public bool IsActive
    {
        get { return isActive; }
        set { isActive = value; }
    }

    void Update()
    {
        if (!isActive)
            return;
        CharacterStatus status = GetComponent<CharacterStatus>();
        float speedPer = status != null ? status.buffAttribute.mSpeedPer : 1f;
        transform.position += new Vector3(moveDir.x, 0, moveDir.y) * (moveSpeed * speedPer * Time.deltaTime);
        Vector2 face = faceDir != Vector2.zero ? faceDir : moveDir;
        if (face != Vector2.zero)
            transform.rotation = Quaternion.LookRotation(new Vector3(face.x, 0, face.y));
    }
}
