// TEMPORARY: the type of GameData.herohome, until HeroHome.cs joins the build (it needs GamePool,
// PlayerStoreData, the player's components and NGUI's UILabel, later steps' work). Delete it then.
using UnityEngine;

public class HeroHome : MonoBehaviour
{
}
