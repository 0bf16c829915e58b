/*
 * Checks SceneManager and UnitySceneManager. Entering a scene loads it and destroys the previous
 * scene's objects, except in additive mode. Completion is reported as an event after a delay.
 * SceneManager also keeps a list of objects added to the current scene, each tagged with a
 * SaveData, until freeCurrentScene clears it.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

public class SceneTests : World
{
	[Fact]
	public void EnterLoadsTheSceneThenReportsItCompleteAfterATenthOfASecond()
	{
		var got = new List<string>();
		Dispatcher.Method fn = e => got.Add(e.type + " " + e.data.get("scene_name"));
		SceneManager.instance.addEventListener(Events.LOAD_SCENE_COMPLETE, fn);
		var left = new GameObject("left behind");
		// The level loads at once and the old scene's objects are gone, but the complete event
		// arrives only between 0.05 and 0.15 seconds later.
		SceneManager.instance.enter("scene_1");
		Assert.Equal("scene_1", Application.loadedLevelName);
		Assert.True(left == null);
		Engine.Run(0.05f, 0.05f);
		Assert.Empty(got);
		Engine.Run(0.1f, 0.05f);
		SceneManager.instance.removeEventListener(Events.LOAD_SCENE_COMPLETE, fn);
		Assert.Equal(new[] { Events.LOAD_SCENE_COMPLETE + " scene_1" }, got);
	}

	[Fact]
	public void TheSceneKeepsItsObjectListUntilItIsFreed()
	{
		SceneManager scene = SceneManager.instance;
		scene.enter("scene_2");
		Engine.Run(0.2f);
		var crate = new GameObject("Crate");
		crate.transform.position = new Vector3(3, 0, 2);
		var barrel = new GameObject("Barrel");
		scene.addGo(crate);
		scene.addGo(barrel);
		// addGo attaches a SaveData holding the object's name as the library name and its position
		// at the time of adding.
		Assert.Equal("Crate", crate.GetComponent<SaveData>().libraryName);
		Assert.Equal(new Vector3(3, 0, 2), crate.GetComponent<SaveData>().position);
		Assert.True(scene.containsGo(crate));
		Assert.Equal(new List<GameObject> { barrel }, scene.findLibraryGo("Barrel"));

		scene.removeGo(crate);
		Assert.False(scene.containsGo(crate));
		Assert.Empty(scene.findLibraryGo("Crate"));
		Engine.Frame();
		// removeGo takes the object off the list and destroys it at the end of the frame.
		Assert.True(crate == null);

		scene.freeCurrentScene();
		Engine.Frame();
		Assert.True(barrel == null);
		Assert.Equal(string.Empty, scene.sceneName);
		// Freeing destroys the listed objects, clears the scene name and loads the Null level;
		// afterwards addGo tracks nothing.
		Assert.Equal("Null", Application.loadedLevelName);
		scene.addGo(new GameObject("Late"));
		Assert.Empty(scene.findLibraryGo("Late"));
	}

	[Fact]
	public void AsyncLoadReportsRisingProgressThenComplete()
	{
		var got = new List<string>();
		Dispatcher.Method fn = e => got.Add(e.type + " " + e.data.get("progress") + " " + e.data.get("sceneID"));
		UnitySceneManager.instance.addEventListener(Events.PROCESS, fn);
		UnitySceneManager.instance.addEventListener(Events.COMPLETE, fn);
		var left = new GameObject("left behind");
		UnitySceneManager.instance.enter(3, SceneType.Async);
		Engine.Run(1.5f);
		Assert.Equal("3", Application.loadedLevelName);
		Assert.True(left == null);
		Assert.Equal("complete 1 3", got[got.Count - 1]);
		var progress = new List<float>();
		foreach (string line in got.GetRange(0, got.Count - 1))
		{
			string[] parts = line.Split(' ');
			Assert.Equal(new[] { Events.PROCESS, "3" }, new[] { parts[0], parts[2] });
			progress.Add(float.Parse(parts[1], System.Globalization.CultureInfo.InvariantCulture));
		}
		Assert.True(progress.Count >= 2 && progress[0] > 0 && progress[progress.Count - 1] < 1);
		// Progress events come before complete, each above 0 and below 1, and never falling.
		Assert.Equal(progress, progress.OrderBy(p => p));

		got.Clear();
		var kept = new GameObject("kept");
		UnitySceneManager.instance.enter(4, SceneType.AdditiveAsync);
		Engine.Run(1.5f);
		// Additive loading keeps the objects already in the scene.
		Assert.True(kept != null);
		Assert.Equal("complete 1 4", got[got.Count - 1]);

		got.Clear();
		// A sync load replaces the scene at once, yet its complete event waits between 0.9 and 1.1
		// seconds.
		UnitySceneManager.instance.enter(5, SceneType.Sync);
		Assert.True(kept == null);
		Engine.Run(0.9f);
		Assert.Empty(got);
		Engine.Run(0.2f);
		UnitySceneManager.instance.removeEventListener(Events.PROCESS, fn);
		UnitySceneManager.instance.removeEventListener(Events.COMPLETE, fn);
		Assert.Equal(new[] { "complete 1 5" }, got);
	}
}
