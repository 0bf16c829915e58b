/*
 * Round-trips game orders through the JsonManager frame codec, then checks the XML order configs
 * and the JSON, protobuf and map encoders. One JsonManager encodes and a second, fresh one
 * decodes, so the reader's buffer holds only the bytes fed to it. addRecvMSG takes slices cut at
 * any point and returns only the orders completed so far.
 */
using System.Collections;
using System.Linq;
using ProtoBuf;
using UnityEngine;
using VelteLix;
using Xunit;

/// <summary>The frame codec, the order configs and the JSON, protobuf and map encoders.</summary>
public class CodecTests : World
{
	/// <summary>
	/// Tags 1 and 2 fix each field's place in the protobuf stream, so the round trip below needs no
	/// other schema.
	/// </summary>
	[ProtoContract]
	public class Score
	{
		[ProtoMember(1)] public string name;
		[ProtoMember(2)] public int value;
	}

	[Fact]
	public void FramesSplitAnywhereGiveTheOrdersBackAndBigBodiesAreZipped()
	{
		var writer = new JsonManager();
		byte[] small = writer.encode(new KeepActiveSendBean { cmd = "active", msgid = "7 \"a\\b\"\n" });
		// The id alone is NEED_ZIP_SIZE characters, so the whole body is longer than that and byte
		// 4, the flag after the four-byte head, comes out 1.
		string longId = new string('9', GameConstants.NEED_ZIP_SIZE);
		byte[] big = writer.encode(new Hashtable { { "cmd", "active" }, { "msgid", longId } });
		Assert.Equal(0, small[4]);
		Assert.Equal(1, big[4]);

		var all = small.Concat(big).ToArray();
		var reader = new JsonManager();
		// Three bytes are not even a full length head, so nothing comes back. The next slice ends
		// at small.Length + 10, which completes the short frame and leaves ten bytes of the big
		// one buffered. The last slice finishes the big frame.
		Assert.Empty(reader.addRecvMSG(all.Take(3).ToArray()));
		var first = reader.addRecvMSG(all.Skip(3).Take(small.Length + 7).ToArray());
		var rest = reader.addRecvMSG(all.Skip(small.Length + 10).ToArray());
		Assert.Equal("7 \"a\\b\"\n", Assert.IsType<KeepActiveSendBean>(Assert.Single(first)).msgid);
		Assert.Equal(longId, Assert.IsType<KeepActiveSendBean>(Assert.Single(rest)).msgid);
	}

	[Fact]
	public void ABadFrameIsDroppedAndTheFramesAfterItStillCome()
	{
		var writer = new JsonManager();
		byte[] good = writer.encode(new KeepActiveSendBean { cmd = "active", msgid = "1" });
		// A four-byte length, the zip flag set, then bytes that do not unzip; the count of 2 shows
		// the reader skips this frame and still decodes both good ones.
		byte[] badZip = { 0, 0, 0, 4, 1, 1, 2, 3, 4 };
		var orders = new JsonManager().addRecvMSG(badZip.Concat(good).Concat(good).ToArray());
		Assert.Equal(2, orders.Count);
	}

	[Fact]
	public void OrderConfigsMapEachOrderByName()
	{
		var recv = XMLParser.parserClientRecvXML(Resources.Load("config/clientRecv").ToString());
		var send = XMLParser.parserClientSendXML(Resources.Load("config/clientSend").ToString());
		var web = XMLParser.parserWebOrderRecvXML(Resources.Load("config/webOrderRecv").ToString());
		var active = (OrderXMLBean)recv.get("active");
		Assert.Equal("KeepActiveSendBean", active.bean);
		Assert.Same(active, recv.get(active.id));
		Assert.Equal("active", ((OrderXMLBean)send.get("active")).name);
		Assert.Equal("active", ((OrderXMLBean)web.get("active")).name);
		Assert.Null(XMLParser.parserClientRecvXML("<orders><order name=\"x\"/></orders>"));
	}

	[Fact]
	public void JsonProtobufAndMapEncoders()
	{
		var table = JsonUtil.toHashtable("{\"cmd\":\"active\",\"n\":3}");
		Assert.Equal("active", table["cmd"]);
		Assert.Equal(3, StringUtil.chgInt(table["n"]));
		Assert.Equal("{\"cmd\":\"say \\\"hi\\\"\\n\"}", JsonUtil.toJson(new Hashtable { { "cmd", "say \"hi\"\n" } }));
		var bean = (KeepActiveSendBean)JsonUtil.toObject("{\"cmd\":\"active\",\"msgid\":\"5\"}", typeof(KeepActiveSendBean));
		Assert.Equal("5", bean.msgid);

		var score = (Score)ProtoBufUtil.toObject(ProtoBufUtil.toBytes(new Score { name = "Li", value = 42 }), typeof(Score));
		Assert.Equal("Li", score.name);
		Assert.Equal(42, score.value);

		var inner = new HashMap();
		inner.put("x", "s");
		var outer = new HashMap();
		outer.put("list", new ArrayList { inner, 7, new[] { 1 } });
		// name length, name, type tag, value length, value: the list's entries are unnamed, an int
		// is 4 bytes high byte first, an array is its elements as a list's entries
		byte[] expected = { 4, (byte)'l', (byte)'i', (byte)'s', (byte)'t', 102, 25,
			0, 101, 5, 1, (byte)'x', 107, 1, (byte)'s',
			0, 103, 4, 0, 0, 0, 7,
			0, 108, 7, 0, 103, 4, 0, 0, 0, 1 };
		// The list's value length of 25 is 8 bytes for the inner map entry, 7 for the int and 10
		// for the array.
		Assert.Equal(expected, LinkNameProtocol.instance.encode(outer));
	}
}
