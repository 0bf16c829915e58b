using UnityEngine;

/// <summary>
/// HeroRenderToTexture (英雄渲染到贴图): the object that draws a hero into a texture for the menus.
/// </summary>
public class HeroRenderToTexture : MonoBehaviour
{
}
