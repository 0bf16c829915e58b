/*
 * Checks GamePool, which copies prefabs by library name, keeps despawned copies inactive for reuse
 * and releases idle copies and textures. The constructor loads scene_101 before each test.
 * resourceCount gives the number of copies held for a name. The preload tests run
 * PreLoadBattleResource as a coroutine on a host component.
 */
using System.Collections.Generic;
using UnityEngine;
using VelteLix;
using Xunit;

public class PoolTests : World
{
	const string Fx = "Skill/SkillFX_5002";

	public PoolTests()
	{
		// At the start of a battle scene.
		GamePool.instance.LoadScene("scene_101");
	}

	[Fact]
	public void SpawnGivesAnActiveCopyAndDespawnKeepsItForTheNextSpawn()
	{
		Transform temp = GamePool.instance.getTempGamePool().transform;
		GameObject fx = GamePool.spawn(Fx);
		Assert.True(fx.activeSelf);
		Assert.Same(temp, fx.transform.parent);

		// A short name is looked up to its full library path, which the copy's SaveData records.
		GameObject number = GamePool.spawn("UI_HPNumber", new Vector3(1, 2, 3), Quaternion.identity);
		Assert.Equal(new Vector3(1, 2, 3), number.transform.position);
		Assert.Equal("UI/Prefab/UI_HPNumber", number.GetComponent<SaveData>().libraryName);

		var crate = new GameObject("Crate");
		Quaternion turned = Quaternion.Euler(0, 90, 0);
		GameObject crateCopy = GamePool.spawn(crate, new Vector3(5, 0, 0), turned);
		Assert.Equal(new Vector3(5, 0, 0), crateCopy.transform.position);
		Assert.Equal(turned.eulerAngles, crateCopy.transform.eulerAngles);
		// Copying a scene object adds SceneSetShader to the copy.
		Assert.NotNull(crateCopy.GetComponent<SceneSetShader>());

		fx.transform.localScale = new Vector3(2, 2, 2);
		fx.transform.rotation = turned;
		GamePool.despawn(fx);
		Assert.False(fx.activeSelf);
		// Despawn deactivates the copy and resets its scale and rotation, so the next user starts
		// from identity.
		Assert.Equal(Vector3.one, fx.transform.localScale);
		Assert.Equal(Quaternion.identity.eulerAngles, fx.transform.rotation.eulerAngles);
		Assert.True(GamePool.inGCPool(fx));
		Engine.Frame();
		Assert.True(fx != null);
		// The despawned copy survives the frame and is handed out again, active.
		Assert.Same(fx, GamePool.spawn(Fx));
		Assert.True(fx.activeSelf);

		Assert.Null(GamePool.spawn("Skill/NoSuchFX"));
		Assert.Null(GamePool.spawn("NoSuchLibraryName"));
	}

	[Fact]
	public void ObjectsThePoolDidNotMakeAreDestroyedOnDespawn()
	{
		var placed = new GameObject("Barrel");
		placed.AddComponent<SaveData>().libraryName = Fx;
		GamePool.despawn(placed);
		var bare = new GameObject("Bare");
		GamePool.despawn(bare);
		Engine.Frame();
		// Objects not made by the pool are destroyed, even one whose SaveData names a pool
		// library, and the pool's count stays 0.
		Assert.True(placed == null);
		Assert.True(bare == null);
		Assert.Equal(0, GamePool.instance.resourceCount(Fx));
	}

	[Fact]
	public void CopiesCastNoShadowsAndGetTheirFirstColourBack()
	{
		string path = WritePrefab("Barrel", "/: MeshRenderer");
		var prefab = (GameObject)Resources.Load(path, typeof(GameObject));
		prefab.renderer.material.color = new Color(1, 0, 0, 1);
		GameObject barrel = GamePool.spawn(path);
		Assert.False(barrel.GetComponent<MeshRenderer>().castShadows);
		Assert.False(barrel.GetComponent<MeshRenderer>().receiveShadows);
		GameUtil.changeColor(barrel, new Color(0, 0, 1, 1), 0);
		// Changing the copy's colour leaves the prefab's material red. resetColor then restores
		// that red on the copy and leaves the copy inactive.
		Assert.Equal(new Color(1, 0, 0, 1), prefab.renderer.material.color);
		GamePool.instance.resetColor(barrel);
		Assert.Equal(new Color(1, 0, 0, 1), barrel.renderer.material.color);
		Assert.False(barrel.activeSelf);
	}

	[Fact]
	public void IdleCopiesAndTexturesAreReleasedAfter180Seconds()
	{
		GamePool pool = GamePool.instance;
		Engine.Run(1, 0.1f);
		GameObject fx = pool.createGameObject(Fx);
		pool.gcGameObject(fx);
		Texture2D photo = pool.getTexture("UI/Photo/head1");
		pool.gcTexture(photo);
		// A collected texture is handed back by the next getTexture until it is released.
		Assert.Same(photo, pool.getTexture("UI/Photo/head1"));
		pool.gcTexture(photo);

		Engine.Run(170, 0.1f);
		Assert.Equal(1, pool.resourceCount(Fx));
		Engine.Run(25, 0.1f);
		// The copy collected at about 1 second is still held at about 171 and gone by about 196,
		// past the 180 idle seconds.
		Assert.Equal(0, pool.resourceCount(Fx));
		Assert.True(fx == null);
		// The released texture is loaded anew as a different object.
		Assert.NotSame(photo, pool.getTexture("UI/Photo/head1"));
	}

	[Fact]
	public void PreloadMakesTheCopiesItsFileLists()
	{
		var host = new GameObject("host").AddComponent<MonoBehaviour>();
		host.StartCoroutine(GamePool.instance.PreLoadBattleResource("101"));
		Engine.Run(0.5f);
		Assert.Equal(3, GamePool.instance.resourceCount(Fx));
		Assert.Equal(2, GamePool.instance.resourceCount("UI_HPNumber"));
		Assert.NotNull(GamePool.spawn("UI_HPNumber"));
		// Spawning takes one of the two preloaded HP number copies, leaving 1.
		Assert.Equal(1, GamePool.instance.resourceCount("UI_HPNumber"));
	}

	[Fact]
	public void PreloadSkipsEmptyEntriesAndGoesOn()
	{
		string dir = System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "config", "pool");
		System.IO.File.WriteAllText(System.IO.Path.Combine(dir, "GamePoolPreLoad_test.xml"),
			"<ArrayOfPreLoadBean xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\">"
			+ "<PreLoadBean xsi:nil=\"true\"/><PreLoadBean><maxCount>4</maxCount></PreLoadBean>"
			+ "<PreLoadBean><maxCount>2</maxCount><libraryName>" + Fx + "</libraryName></PreLoadBean></ArrayOfPreLoadBean>");
		var host = new GameObject("host").AddComponent<MonoBehaviour>();
		host.StartCoroutine(GamePool.instance.PreLoadBattleResource("test"));
		Engine.Run(0.5f);
		// The nil entry and the entry without a library name are skipped, and the last entry still
		// makes its 2 copies.
		Assert.Equal(2, GamePool.instance.resourceCount(Fx));
	}
}
