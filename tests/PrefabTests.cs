using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>A component with the kinds of inspector values a prefab file sets.</summary>
public class PrefabProbe : MonoBehaviour
{
	public static int awoken;
	public Transform target;
	public GameObject[] parts;
	public int count;
	[SerializeField] string label;
	public Vector3 offset;
	public GameObject effect;
	public string Label { get { return label; } }
	void Awake() { awoken++; }
}

public class PrefabTests : World
{
	/// <summary>Writes a prefab file of the test's own under Resources/ and gives its path.</summary>
	internal static string WritePrefab(string name, string text)
	{
		string dir = Path.Combine(AppContext.BaseDirectory, "Resources", "tests");
		Directory.CreateDirectory(dir);
		File.WriteAllText(Path.Combine(dir, name + ".prefab"), text);
		return "tests/" + name;
	}

	[Fact]
	public void PrefabIsAnAssetAndItsCopyHasItsValuesWithReferencesInsideTheCopy()
	{
		string path = WritePrefab("Turret", string.Join("\n",
			"# a turret",
			"/: PrefabProbe",
			"Turret/Muzzle0: MeshRenderer Collider",
			"/ PrefabProbe.target = Turret/Muzzle0",
			"/ PrefabProbe.parts = Turret, Turret/Muzzle0",
			"/ PrefabProbe.count = 7",
			"/ PrefabProbe.label = hello world",
			"/ PrefabProbe.offset = 1, 2.5, -3",
			"/ PrefabProbe.effect = Skill/SkillFX_5002",
			"/ GameObject.tag = Player",
			"Turret Transform.localPosition = 0, 1, 0",
			"Turret/Muzzle0 Collider.enabled = false"));
		PrefabProbe.awoken = 0;
		var prefab = (GameObject)Resources.Load(path, typeof(GameObject));
		Assert.Equal("Turret", prefab.name);
		Assert.Null(GameObject.Find("Turret"));
		Assert.Equal(0, PrefabProbe.awoken);

		var copy = (GameObject)UnityEngine.Object.Instantiate(prefab);
		Assert.Equal(1, PrefabProbe.awoken);
		var probe = copy.GetComponent<PrefabProbe>();
		Transform muzzle = copy.transform.Find("Turret/Muzzle0");
		Assert.Same(muzzle, probe.target);
		Assert.Equal(new[] { muzzle.parent.gameObject, muzzle.gameObject }, probe.parts);
		Assert.Equal(7, probe.count);
		Assert.Equal("hello world", probe.Label);
		Assert.Equal(new Vector3(1, 2.5f, -3), probe.offset);
		Assert.Same(Resources.Load("Skill/SkillFX_5002", typeof(GameObject)), probe.effect);
		Assert.Equal("Player", copy.tag);
		Assert.Equal(new Vector3(0, 1, 0), muzzle.position);
		Assert.False(muzzle.GetComponent<Collider>().enabled);
		Assert.NotNull(muzzle.GetComponent<MeshRenderer>());
	}

	[Fact]
	public void FaultyLinesAreReportedAndTheRestIsRead()
	{
		string path = WritePrefab("Faulty", string.Join("\n",
			"/: PrefabProbe NoSuchComponent",
			"/ PrefabProbe.count = many",
			"/ PrefabProbe.nothing = 1",
			"/ PrefabProbe.offset = 0, 0, 2"));
		var prefab = (GameObject)Resources.Load(path, typeof(GameObject));
		var probe = prefab.GetComponent<PrefabProbe>();
		Assert.Equal(0, probe.count);
		Assert.Equal(new Vector3(0, 0, 2), probe.offset);
		Assert.Null(Resources.Load("tests/NoSuchPrefab", typeof(GameObject)));
	}
}
