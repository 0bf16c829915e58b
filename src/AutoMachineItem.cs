/*
 * Spinning pickup that, when eaten, shows its use message, counts the pickup and has the eater use
 * the item. Update turns it about the Y axis each frame.
 */
using VelteLix;
using UnityEngine;

public class AutoMachineItem : EatableItem {
    public float rotSpeed;

    void Update() {
        // Only the Y angle advances, by rotSpeed degrees per second scaled by frame time; X and Z
        // are reset to zero on every frame.
        transform.localEulerAngles = new Vector3(0, transform.localEulerAngles.y + Time.deltaTime * rotSpeed, 0);
    }

    protected override void OnEaten(GameObject eater) {
        ShowUseItemMessage();
        Counter.OnGetItem(itemID);
        // The eater must carry a SpecialSkillsController, since its result is used without a null
        // check.
        eater.GetComponent<SpecialSkillsController>().UseItem(itemID);

        base.OnEaten(eater);
    }
}
