/// <summary>
/// HeroRenderToTexture (英雄渲染到贴图): a plain type until the step that uses its members fills it.
/// </summary>
public class HeroRenderToTexture
{
}
