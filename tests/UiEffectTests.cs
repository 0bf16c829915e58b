/*
 * These xUnit tests drive the game's floating UI effects in the scene_1 battle scene, on top of
 * the world that World's constructor resets before each test. Each test creates objects or effect
 * players, moves time on with Engine.Frame or Engine.Run, and then checks positions, texts, sprite
 * states and alpha. Freed effects are checked through the static playerList of their player class
 * and through the active objects left under GameData's panels.
 */
using System.Collections;
using System.Linq;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>Head labels, floating numbers, texts and chat bubbles, and the fading of what hides the
/// player, in a battle scene the start puts in place.</summary>
public class UiEffectTests : World
{
	/// <summary>
	/// Runs after World's constructor, so each test gets scene_1 loaded again and GamePool told to
	/// load the same scene, on a fresh store and an empty pool.
	/// </summary>
	public UiEffectTests()
	{
		SceneTools.LoadLevel("scene_1");
		GamePool.instance.LoadScene("scene_1");
	}

	[Fact]
	public void HeadLabelStaysOverItsBodyFacingTheCameraUntilGivenBack()
	{
		HeadLabelManager labels = HeadLabelManager.instance;
		var body = new GameObject("Zombie");
		body.transform.position = new Vector3(1, 1, 1);
		// With a height of 2 the label sits 2 units above its body: the body at (1, 1, 1) puts it
		// at (1, 3, 1) after one frame, and the body at (4, 0, 2) puts it at (4, 2, 2).
		GameObject label = labels.createLabel(body, 2, "HeadLabel_Name", false);
		Engine.Frame();
		Assert.Equal(new Vector3(1, 3, 1), label.transform.position);
		Assert.Equal(GameData.camera.transform.rotation.eulerAngles, label.transform.rotation.eulerAngles);
		body.transform.position = new Vector3(4, 0, 2);
		Engine.Frame();
		Assert.Equal(new Vector3(4, 2, 2), label.transform.position);

		labels.setLabelValue(label, "Name", "Boomer");
		Assert.Equal("Boomer", label.transform.Find("Name").GetComponent<UILabel>().text);
		labels.setTextureHead(label, "Head", "Texture/Head/head_1", 0);
		var head = label.transform.Find("Head").GetComponent<UITexture>();
		Assert.NotNull(head.mainTexture);
		// The expected numbers fit a 4 by 4 grid: each cell is 1/4 = 0.25 wide and tall, the first
		// index 1 gives an x offset of 1 × 0.25, and the second index 0, read from the top, gives
		// a y offset of 1 − 0.25 = 0.75.
		labels.setUV(label, "Head", 1, 0, 4, 4);
		Assert.Equal(new Vector2(0.25f, 0.25f), head.material.GetTextureScale("_MainTex"));
		Assert.Equal(new Vector2(0.25f, 0.75f), head.material.GetTextureOffset("_MainTex"));

		// Two heads asking for the same photo before it arrives both get it.
		string photo = "file://" + System.AppContext.BaseDirectory + "Resources/config/scene/library.xml";
		GameObject other = labels.createLabel(body, 2, "HeadLabel_Name", false);
		Texture local = head.mainTexture;
		// Both requests are made before any frame runs, so the second arrives while the first is
		// still pending; NotSame then shows the resource texture was replaced.
		labels.setTextureHead(label, "Head", photo, 1);
		labels.setTextureHead(other, "Head", photo, 1);
		Engine.Frame();
		Assert.NotSame(local, head.mainTexture);
		Assert.NotNull(other.transform.Find("Head").GetComponent<UITexture>().mainTexture);

		// Only the shared instance makes labels; a manager built with new gives null.
		Assert.Null(new HeadLabelManager().createLabel(body, 2, "HeadLabel_Name", false));
		// After gcLabel the label is inactive and stops following: moving the body to zero leaves
		// it at (4, 2, 2).
		labels.gcLabel(label);
		Assert.False(label.activeSelf);
		body.transform.position = Vector3.zero;
		Engine.Frame();
		Assert.Equal(new Vector3(4, 2, 2), label.transform.position);
	}

	[Fact]
	public void DamageNumberShowsOneDigitSpritePerCharacterAndFreesItselfAfterItsAnimation()
	{
		var number = new UINumberEffectPlayer();
		// "-25" has three characters, so three of the six digit sprites are on, in order, from
		// index 1.
		number.play("-25", new Vector3(0, 1, 0), 2, null, false);
		// GetComponentInChildren skips inactive objects by default, so this finds the effect that
		// play just made active.
		var go = GameData.HpPanel.GetComponentInChildren<UINumberEffect>().gameObject;
		var sprites = go.GetComponent<UINumberEffect>().sprites;
		Assert.Equal(new[] { false, true, true, true, false, false }, sprites.Select(s => s.gameObject.activeSelf));
		Assert.Equal(new[] { "-", "2", "5" }, sprites.Skip(1).Take(3).Select(s => s.spriteName));
		Assert.Equal("Number", go.GetComponent<Animator>().playing);
		Assert.Equal(0.56f, go.transform.localScale.x, 3);
		// 0.6 s is enough for the Number clip to end, after which the object is inactive and its
		// player is out of playerList.
		Engine.Run(0.6f);
		Assert.False(go.activeSelf);
		Assert.Empty(UINumberEffectPlayer.playerList);

		// Blank text frees at once (freeing it again gives nothing back twice); a "D" (a kill)
		// plays the Dead clip at its own size.
		var blank = new UINumberEffectPlayer();
		blank.play(" ", Vector3.zero, 2, null, false);
		blank.free();
		Assert.Empty(UINumberEffectPlayer.playerList);
		// The assertions read go, so the object freed above is expected to be the one reused here,
		// now with the Dead clip and a scale of 0.66 in place of 0.56.
		new UINumberEffectPlayer().play("D-99", Vector3.zero, 2, null, false);
		Assert.Equal("Dead", go.GetComponent<Animator>().playing);
		Assert.Equal(0.66f, go.transform.localScale.x, 3);
		new UINumberEffectPlayer().play("-1", Vector3.zero, 2, null, false);
		// The "D-99" and "-1" effects are both alive, each with its own UINumberEffect under
		// HpPanel.
		Assert.Equal(2, GameData.HpPanel.GetComponentsInChildren<UINumberEffect>().Length);
		UINumberEffectPlayer.RemoveAll();
		Assert.Empty(UINumberEffectPlayer.playerList);
		// Without includeInactive this only proves that no effect is left active, not that any was
		// destroyed.
		Assert.Null(GameData.HpPanel.GetComponentInChildren<UINumberEffect>());
	}

	[Fact]
	public void RisingTextFadesAndFreesItselfAndAChatBubbleFollowsItsRoleUntilItsTime()
	{
		var text = new UITextEffectPlayer();
		text.play("Level up!", new Vector3(2, 1, 0), 2, null, false);
		// Single asserts that exactly one active panel exists under ui3DAnchorGO.
		var go = GameData.ui3DAnchorGO.GetComponentsInChildren<UIPanel>().Single().gameObject;
		Assert.Equal("Level up!", go.transform.Find("Message").GetComponent<UILabel>().text);
		// At 0.3 s the text has moved to between 1.5 and 2.5 in y and has only partly faded; by
		// 0.7 s in all it is freed.
		Engine.Run(0.3f);
		Assert.InRange(go.transform.position.y, 1.5f, 2.5f);
		Assert.InRange(go.GetComponent<UIPanel>().alpha, 0.3f, 0.9f);
		Engine.Run(0.4f);
		Assert.False(go.activeSelf);
		Assert.Empty(UITextEffectPlayer.playerList);

		var role = new GameObject("Npc");
		new GameObject("HeadPoint").transform.parent = role.transform;
		// The frame listener count is taken before the bubble starts, so the check at the end
		// shows the bubble removes any frame listener it added.
		int ticking = ((ArrayList)FrameListeners()[Events.ENTER_FRAME]).Count;
		var chat = new ChatCloudEffectPlayer();
		chat.play("Help!", Vector3.zero, role.transform);
		var anchor = GameData.ThreeDTalkPanel.GetComponentInChildren<GameUIAnchor>();
		Assert.Equal("Help!", anchor.transform.Find("Message").GetComponent<UILabel>().text);
		// The bubble is found by the role's HeadPoint child; an unrelated transform has none.
		Assert.True(ChatCloudEffectPlayer.isHaveTalkMessage(role.transform.Find("HeadPoint")));
		Assert.False(ChatCloudEffectPlayer.isHaveTalkMessage(new GameObject("Other").transform));
		Vector2 before = anchor.relativeOffset;
		role.transform.position = new Vector3(3, 0, 0);
		// Moving the role to x = 3 must move the anchor to the role's new UI position, to four
		// decimal places.
		Engine.Run(0.5f);
		Assert.True(anchor.relativeOffset.x > before.x);
		Assert.Equal(GameUtil.WorldToUIPosition(role.transform.position).x, anchor.relativeOffset.x, 4);
		// After 3 s in all the bubble has timed out and is freed.
		Engine.Run(2.5f);
		Assert.False(anchor.gameObject.activeSelf);
		Assert.Empty(ChatCloudEffectPlayer.playerList);
		Assert.Equal(ticking, ((ArrayList)FrameListeners()[Events.ENTER_FRAME]).Count);

		// Bubbles with no role are closed together by closeAllChatCloud.
		new ChatCloudEffectPlayer().play("One", Vector3.zero);
		new ChatCloudEffectPlayer().play("Two", Vector3.zero);
		ChatCloudEffectPlayer.closeAllChatCloud();
		Assert.Empty(ChatCloudEffectPlayer.playerList);

		// A text that must be in front stands nearer the camera; freeing the first text again
		// leaves it, on the same object, alone.
		new UITextEffectPlayer().play("Critical!", new Vector3(2, 1, 0), 2, null, true);
		text.free();
		Assert.True(go.activeSelf);
		Vector3 cam = GameData.camera.transform.position;
		// The front text is placed nearer the camera than its given point (2, 1, 0).
		Assert.True(Vector3.Distance(cam, go.transform.position) < Vector3.Distance(cam, new Vector3(2, 1, 0)));
	}

	[Fact]
	public void WhatStandsBetweenTheCameraAndTheLookAtTargetFades()
	{
		var player = new GameObject("Player");
		// The wall and the roof have the same place and the same components; only their names
		// differ, yet only the wall fades, to an alpha of 0.3.
		GameObject wall = Block("Wall", new Vector3(0, 6, -5));
		GameObject roof = Block("R_Roof", new Vector3(0, 6, -5));
		GameObject aside = Block("Tree", new Vector3(5, 6, -5));
		RayAlphaManager.instance.setLookAt(player);
		Engine.Frame();
		Assert.Equal(0.3f, wall.renderer.material.color.a, 3);
		Assert.Equal(1f, roof.renderer.material.color.a, 3);
		Assert.Equal(1f, aside.renderer.material.color.a, 3);
		// RayAlphaManager is not reset by World, so the look-at target is cleared before the next
		// test.
		RayAlphaManager.instance.setLookAt(null);
	}

	/// <summary>
	/// Gives the block a collider and a renderer whose material colour the test reads.
	/// </summary>
	static GameObject Block(string name, Vector3 position)
	{
		var go = new GameObject(name, typeof(BoxCollider), typeof(MeshRenderer));
		go.transform.position = position;
		return go;
	}
}
