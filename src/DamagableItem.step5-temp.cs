// TEMPORARY: the type of BuffDmgInfo.damagableItem, until DamagableItem.cs joins the build (it needs
// DamagableObject, HealthBar and more, step 7's work). Delete it then.
using UnityEngine;

public class DamagableItem : MonoBehaviour
{
}
