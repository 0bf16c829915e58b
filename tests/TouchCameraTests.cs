/*
 * Loads scene_1 and feeds TouchControl screen positions. It then checks the player's movement and
 * facing directions, its fire flag, the camera target and follow distances, and the objects that
 * touch events report. Screen scales interface units to pixels by the window's size over
 * CommonFunction.ScreenW and ScreenH, so the tests hold at any window size. The last three tests
 * build their objects by hand: an IKTarget over an AimIK, a FlyCam over waypoint points, and
 * CombineChildren over three quads.
 */
using System.Collections.Generic;
using System.Reflection;
using RootMotion.FinalIK;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>Touch sticks and the scene camera in a loaded battle scene (the start puts its camera and
/// touch control in place, the player's input takes its interface's sticks); aim IK, the fly-through camera, mesh combining.</summary>
public class TouchCameraTests : World
{
	/// <summary>A screen point (pixels) of a point in the interface's units from its bottom left.</summary>
	static Vector3 Screen(float x, float y)
	{
		// For example, with a ScreenW of 960 and a 1920-pixel-wide window, x = 300 maps to pixel
		// 600.
		return new Vector3(x * UnityEngine.Screen.width / CommonFunction.ScreenW, y * UnityEngine.Screen.height / CommonFunction.ScreenH, 0);
	}

	[Fact]
	public void TheLeftStickMovesThePlayerAndTheRightAimsFromWhereItWalkedAtTheNearestLiveZombieAndFires()
	{
		SceneManager.instance.enter("scene_1");
		GameObject player = CommonFunction.getMainPlayer(true);
		var zombies = new List<EnemyStatus>();
		// The zombie at (3, 0, 2.6) is marked dead below, which leaves (2, 0, 2.5) the nearest
		// live one to where the player walks.
		foreach (Vector3 at in new[] { new Vector3(3, 0, 2.6f), new Vector3(4, 0, -1.5f), new Vector3(8, 0, 0), new Vector3(2, 0, 2.5f), new Vector3(-3, 0, 0) })
		{
			zombies.Add(new GameObject("Zombie", typeof(EnemyStatus)) { tag = "Zombie" }.GetComponent<EnemyStatus>());
			zombies[zombies.Count - 1].transform.position = at;
		}
		var moter = player.GetComponent<PlayerMovementMoter>();
		// The sticks are touched 300 units left and right of the centre, near 200 below it.
		float left = CommonFunction.ScreenW / 2 - 300, right = CommonFunction.ScreenW / 2 + 300, bottom = CommonFunction.ScreenH / 2 - 200;

		// A touch above the left stick point gives a moveDir with x 0 and y above 0, and the
		// battle guide goes to phase 1.
		TouchControl.instance.touchDown(1, 0, Screen(left, bottom + 100));
		Engine.Frame();
		Assert.Equal(0, moter.moveDir.x, 3);
		Assert.True(moter.moveDir.y > 0);
		Assert.Equal(1, GuideManager.Instance.GetGuide(GuideIdentifier.BattlePlayOperation).Phase);
		Engine.Run(0.5f);
		TouchControl.instance.touchUp(1, 0, Screen(left, bottom + 100));
		Engine.Frame();
		Assert.Equal(Vector2.zero, moter.moveDir);
		Vector3 walked = player.transform.position;
		// Half a second of walking takes the player past z = 1.5.
		Assert.True(walked.z > 1.5f);

		zombies[0].alive = false;
		TouchControl.instance.touchDown(2, 1, Screen(right + 100, bottom + 20));
		Engine.Frame();
		// The aim is taken from the walked-to position, not the origin, and fire is set.
		Vector2 toZombie = new Vector2(2 - walked.x, 2.5f - walked.z).normalized;
		Assert.Equal(toZombie.x, moter.faceDir.x, 3);
		Assert.Equal(toZombie.y, moter.faceDir.y, 3);
		Assert.True(player.GetComponent<SinglePlayerController>().fire);

		// Lifting the right finger clears faceDir and fire.
		TouchControl.instance.touchUp(1, 1, Screen(right + 100, bottom + 20));
		Engine.Frame();
		Assert.Equal(Vector2.zero, moter.faceDir);
		Assert.False(player.GetComponent<SinglePlayerController>().fire);
	}

	[Fact]
	public void AFingerOwnsOneStickOnlyAndOneSlidingIntoAStickClaimsIt()
	{
		SceneTools.LoadLevel("scene_1");
		GameObject player = CommonFunction.getMainPlayer(true);
		var fire = player.GetComponent<SinglePlayerController>();
		float left = CommonFunction.ScreenW / 2 - 300, right = CommonFunction.ScreenW / 2 + 300;
		// A finger that starts on the left and slides right keeps the left stick: fire stays false
		// and moveDir turns to +x.
		TouchControl.instance.touchDown(1, 0, Screen(left, 120));
		TouchControl.instance.move(1, 0, Screen(right, 120), Vector3.zero, Vector3.zero, Vector2.zero, true);
		Engine.Frame();
		Assert.False(fire.fire);
		Assert.True(player.GetComponent<PlayerMovementMoter>().moveDir.x > 0);
		// A second finger on the right claims the right stick.
		TouchControl.instance.move(2, 1, Screen(right, 150), Vector3.zero, Vector3.zero, Vector2.zero, true);
		Engine.Frame();
		Assert.True(fire.fire);
		// This lift clears the movement but leaves fire set, while resetLeftJoyPosition clears
		// fire.
		TouchControl.instance.touchUp(2, 0, Screen(right, 120));
		Engine.Frame();
		Assert.Equal(Vector2.zero, player.GetComponent<PlayerMovementMoter>().moveDir);
		Assert.True(fire.fire);
		player.GetComponent<PadInput>().resetLeftJoyPosition();
		Assert.False(fire.fire);
		TouchControl.instance.touchDown(3, 1, Screen(left, 120));
		Engine.Frame();
		Assert.NotEqual(Vector2.zero, player.GetComponent<PlayerMovementMoter>().moveDir);
	}

	[Fact]
	public void ADragPansWithinRangeZoomAndDoubleTapKeepTheirLimitsATapPicksTheNearest()
	{
		SceneTools.LoadLevel("scene_1");
		FollowTarget follow = GameData.followTarget;
		GameData.cameraTarget.transform.position = Vector3.zero;
		// The camera ends up 10 above the target and 20 behind it in z, so setCameraDH gives
		// distance 20 and height 10. Pans are kept within -5 to 5 on x and z.
		TouchControl.instance.setCameraDH(20, 10, 1);
		TouchControl.instance.setMoveRange(new Rect(-5, -5, 10, 10));
		// The target moves by half the drag, in the opposite direction: (4, 0, 2) gives (-2, 0,
		// -1).
		TouchControl.instance.move(1, 0, Vector3.zero, Vector3.zero, new Vector3(4, 0, 2), Vector2.zero, true);
		Assert.Equal(new Vector3(-2, 0, -1), GameData.cameraTarget.transform.position);
		// (40, 0, -40) would reach (-22, 0, 19) and is clamped to the range's corner (-5, 0, 5).
		TouchControl.instance.move(1, 0, Vector3.zero, Vector3.zero, new Vector3(40, 0, -40), Vector2.zero, true);
		Assert.Equal(new Vector3(-5, 0, 5), GameData.cameraTarget.transform.position);
		Engine.Frame();
		Assert.Equal(new Vector3(-5, 10, -15), Camera.main.transform.position);

		// The first big zoom takes height from 10 to 7.5 and distance from 20 to 15. The second
		// stops height at 5, and a zoom of 3 adds 0.05.
		TouchControl.instance.zoom(-1000);
		Assert.Equal(7.5f, follow.height);
		Assert.Equal(15f, follow.distance);
		TouchControl.instance.zoom(-1000);
		Assert.Equal(5f, follow.height);
		TouchControl.instance.zoom(3);
		Assert.Equal(5.05f, follow.height, 4);
		TouchControl.instance.setMaxDistance(true);
		Assert.Equal(20f, follow.distance);
		// Each double tap moves the distance from one end to the other, 20 to 10 and back, within
		// about a second.
		TouchControl.instance.doubleClick();
		Engine.Run(1f);
		Assert.Equal(10f, follow.distance, 1);
		TouchControl.instance.doubleClick();
		Engine.Run(1f);
		Assert.Equal(20f, follow.distance, 1);

		TouchControl.instance.setMoveRange(new Rect());
		GameData.cameraTarget.transform.position = new Vector3(200, 0, 200);
		Engine.Frame();
		Vector3 cam = Camera.main.transform.position, look = new Vector3(200, 1, 200);
		var near = new GameObject("Near", typeof(BoxCollider));
		near.transform.position = look;
		// Far lies on the same view ray, 10% beyond Near, so the tap must report the first
		// collider hit.
		new GameObject("Far", typeof(BoxCollider)).transform.position = cam + (look - cam) * 1.1f;
		// The ground's top is at y = -0.5, and the click's worldPos is the ray's hit there: y
		// -0.5, x 200.
		var ground = new GameObject("Ground", typeof(BoxCollider)) { layer = GameConstants.walkableLayer };
		ground.GetComponent<BoxCollider>().size = new Vector3(100, 1, 100);
		ground.transform.position = new Vector3(200, -1, 200);
		var got = new Dictionary<string, Events>();
		Dispatcher.Method record = e => got[e.type] = e;
		TouchControl.instance.addEventListener(Events.TOUCH_DOWN, record);
		TouchControl.instance.addEventListener(Events.TOUCH_CLICK, record);
		Vector3 tap = Camera.main.WorldToScreenPoint(look);
		TouchControl.instance.touchDown(1, 0, tap);
		TouchControl.instance.click(1, 0, tap);
		Engine.Frame();
		TouchControl.instance.removeEventListener(Events.TOUCH_DOWN, record);
		TouchControl.instance.removeEventListener(Events.TOUCH_CLICK, record);
		Assert.Same(near, got[Events.TOUCH_DOWN].data.get("go"));
		Assert.Same(near, got[Events.TOUCH_CLICK].data.get("go"));
		Vector3 world = (Vector3)got[Events.TOUCH_CLICK].data.get("worldPos");
		Assert.Equal(-0.5f, world.y, 3);
		Assert.Equal(200, world.x, 3);
		// _scene is private, so it is read by reflection to check that its hit point lies within 1
		// unit of look.
		var scene = (MoveScene)typeof(TouchControl).GetField("_scene", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(TouchControl.instance);
		Assert.True(Vector3.Distance(look, scene.getHitPoint()) < 1);

		// On a z-only scroll, a drag mostly along z glides on after the finger lifts.
		TouchControl.instance.setScrollViewDragEnabled(false, true, new Rect(0, 0, UnityEngine.Screen.width, UnityEngine.Screen.height));
		// At the earlier half-of-drag rate, this drag alone would stop at z = 198, so ending below
		// 195 shows that the target glided on.
		TouchControl.instance.move(1, 0, tap, Vector3.zero, new Vector3(1, 0, 4), new Vector2(3, 30), true);
		TouchControl.instance.moveEnd(1, 0, tap, Vector3.zero, new Vector3(1, 0, 4), true);
		Engine.Run(0.5f);
		TouchControl.instance.setScrollViewDragEnabled(false, false, new Rect());
		Assert.True(GameData.cameraTarget.transform.position.z < 195);
	}

	[Fact]
	public void SettingTheLookAtPointMovesTheAimTargetThereSmoothly()
	{
		var body = new GameObject("Body");
		// The body is kept inactive while its parts are added, so all of them are there when it
		// wakes.
		body.SetActive(false);
		body.AddComponent<AimIK>();
		var ik = body.AddComponent<IKTarget>();
		ik.target = new GameObject("Target").transform;
		ik.target.parent = body.transform;
		ik.target.position = new Vector3(0, 1, 2);
		var muzzle = new GameObject("Muzzle", typeof(QiangKouAnchor));
		muzzle.transform.parent = body.transform;
		body.SetActive(true);
		ik.qiangKou = muzzle;
		// aimIK starts off and follows aimIKEnabled; the muzzle anchor tracks the muzzle's
		// position after one frame.
		Assert.False(ik.aimIK.enabled);
		ik.aimIKEnabled = true;
		Assert.True(ik.aimIK.enabled);
		muzzle.transform.position = new Vector3(0, 1, 1);
		Engine.Frame();
		Assert.Equal(new Vector3(0, 1, 1), ik.qiangKouAnchor.position);

		// After one frame x lies strictly between 0 and 2, so the target eases toward the new
		// point rather than jumping, and it arrives within 0.5 s.
		ik.lookAtPosition = new Vector3(2, 1, 5);
		Engine.Frame();
		Assert.True(ik.lookAtPosition.x > 0 && ik.lookAtPosition.x < 2);
		Engine.Run(0.5f);
		Assert.Equal(2, ik.lookAtPosition.x, 3);
		Assert.Equal(5, ik.lookAtPosition.z, 3);
		ik.lookAtPosition = new Vector3(0, 1, 5);
		Engine.Run(0.5f);
		Assert.Equal(0, ik.lookAtPosition.x, 3);
		Assert.Equal(5, ik.lookAtPosition.z, 3);
		// With close set, asking for aim IK leaves it off.
		ik.close = true;
		ik.aimIKEnabled = true;
		Assert.False(ik.aimIK.enabled);
	}

	[Fact]
	public void TheFlyCamFliesTheWaypointsInALoop()
	{
		var path = new GameObject("Waypoints");
		// The path is inactive while its points are added; the visit index 2 below shows three
		// waypoints for two added points.
		path.SetActive(false);
		path.AddComponent<WaypointCam>();
		foreach (Vector3 at in new[] { new Vector3(0, 0, 40), new Vector3(40, 0, 40) })
		{
			var point = new GameObject("Point");
			point.transform.parent = path.transform;
			point.transform.position = at;
		}
		path.SetActive(true);
		var fly = new GameObject("FlyCam").AddComponent<FlyCam>();
		fly.transform.position = new Vector3(0, 0, -20);
		fly.rotateSpeed = 3;
		fly.moveSpeed = 10;
		var visits = new List<int>();
		// The loop runs for up to 900 frames. A visit counts within 10 units and only when it
		// differs from the last, so lingering near a point counts once, and 0, 1, 2, 0, 1 shows
		// the loop wrapping.
		for (int frame = 0; frame < 900 && visits.Count < 5; frame++)
		{
			Engine.Frame();
			for (int i = 0; i < WaypointCam.waypoints.Length; i++)
				if ((WaypointCam.waypoints[i].position - fly.transform.position).magnitude < 10 && (visits.Count == 0 || visits[visits.Count - 1] != i))
					visits.Add(i);
		}
		Assert.Equal(new[] { 0, 1, 2, 0, 1 }, visits);
	}

	[Fact]
	public void CombineChildrenJoinsTheMeshesOfEachMaterialAndHidesTheirRenderers()
	{
		// Four vertices and two triangles make one quad.
		var quad = new Mesh { vertices = new[] { Vector3.zero, Vector3.right, Vector3.up, Vector3.one }, triangles = new[] { 0, 2, 1, 2, 3, 1 } };
		Material stone = new MeshRenderer().material, wood = new MeshRenderer().material;
		var root = new GameObject("Fence");
		root.transform.position = new Vector3(10, 0, 0);
		var parts = new List<Renderer>();
		foreach (float x in new[] { 0f, 2f, 4f })
		{
			var part = new GameObject("Part", typeof(MeshFilter), typeof(MeshRenderer));
			part.transform.parent = root.transform;
			part.transform.localPosition = new Vector3(x, 0, 0);
			part.GetComponent<MeshFilter>().sharedMesh = quad;
			// The parts at local x 0 and 2 share stone, and the part at x 4 uses wood.
			part.renderer.material = x < 4 ? stone : wood;
			parts.Add(part.renderer);
		}
		root.AddComponent<CombineChildren>();
		Engine.Frame();

		// The stone mesh joins two quads: 8 vertices, with the second quad's indices offset by 4.
		// Vertex 7 is the part at x 2 with Vector3.one, giving (3, 1, 1), so vertices are in the
		// root's space and its x of 10 is not added.
		Assert.All(parts, r => Assert.False(r.enabled));
		Mesh stoneMesh = null;
		foreach (Transform child in root.transform)
			if (child.name == "Combined mesh" && child.GetComponent<MeshFilter>().mesh.vertices.Length == 8)
				stoneMesh = child.GetComponent<MeshFilter>().mesh;
		Assert.NotNull(stoneMesh);
		Assert.Equal(new Vector3(3, 1, 1), stoneMesh.vertices[7]);
		Assert.Equal(new[] { 0, 2, 1, 2, 3, 1, 4, 6, 5, 6, 7, 5 }, stoneMesh.triangles);
	}
}
