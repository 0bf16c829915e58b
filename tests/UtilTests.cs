/*
 * These tests cover helpers that need no scene, so the class does not derive from World. They
 * check PtInRegion on ArrayList polygons of Point, GameDES round trips for strings and files, and
 * that PassWord.xor undoes itself.
 */
using System.Collections;
using System.IO;
using VelteLix;
using Xunit;

public class UtilTests
{
	/// <summary>
	/// Expects an even count of numbers, read as x, y pairs: (0, 0, 4, 0, 4, 4, 0, 4) gives the
	/// four corners of a 4 by 4 square.
	/// </summary>
	static ArrayList Polygon(params float[] xy)
	{
		var list = new ArrayList();
		for (int i = 0; i < xy.Length; i += 2) list.Add(new Point() { x = xy[i], y = xy[i + 1] });
		return list;
	}

	[Fact]
	public void PointInPolygon()
	{
		var rign = new Rign();
		var square = Polygon(0, 0, 4, 0, 4, 4, 0, 4);
		Assert.True(rign.PtInRegion(square, new Point() { x = 2, y = 2 }));
		Assert.False(rign.PtInRegion(square, new Point() { x = 5, y = 2 }));
		// A point on the top edge counts as inside, while a point on a two-vertex polygon does
		// not.
		Assert.True(rign.PtInRegion(square, new Point() { x = 2, y = 4 }));
		Assert.False(rign.PtInRegion(Polygon(0, 0, 4, 0), new Point() { x = 1, y = 0 }));
	}

	[Fact]
	public void PointBelowAPolygonWhoseFirstVertexIsAboveItIsOutside()
	{
		var rign = new Rign();
		var below = new Point() { x = 4, y = 0.5f };
		// The vertex list is turned so that the lowest vertex, (4, 2), comes first or last; the
		// point lies straight below it, and both orders must give outside.
		Assert.False(rign.PtInRegion(Polygon(4, 2, 4, 4, 7, 7, 3, 7), below));
		Assert.False(rign.PtInRegion(Polygon(4, 4, 7, 7, 3, 7, 4, 2), below));
	}

	[Fact]
	public void DesEncryptsAndDecryptsStringsAndFiles()
	{
		var des = new GameDES() { Key = "k3y-8chr" };
		string secret = des.Encrypt("hello, zombies");
		Assert.NotEqual("hello, zombies", secret);
		Assert.Equal("hello, zombies", des.Decrypt(secret));

		string file = Path.GetTempFileName();
		File.WriteAllText(file, "save data");
		des.EncryptFile(file, file + ".des");
		Assert.NotEqual("save data", File.ReadAllText(file + ".des"));
		des.DecryptFile(file + ".des", file + ".out");
		Assert.Equal("save data", File.ReadAllText(file + ".out"));

		// An instance with no Key set gives an empty result.
		Assert.Equal("", new GameDES().Encrypt("hello"));
	}

	[Fact]
	public void XorTwiceGivesTheInputBack()
	{
		byte[] data = { 1, 2, 3, 200, 0 };
		// data is cloned so the later comparisons read the original bytes, whatever xor does with
		// its argument.
		byte[] once = PassWord.xor((byte[])data.Clone(), "key!");
		Assert.NotEqual(data, once);
		Assert.Equal(data, PassWord.xor(once, "key!"));
	}
}
