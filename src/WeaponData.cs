/*
 * Defines weapon and per-character shop tables loaded from XML. Each WeaponData row has attributes
 * plus per-level arrays, and it adds a base constant to stored prices and upgrade costs. Its
 * display texts come from looking up the id, as a string key, in named text scripts and splitting
 * the value on the last colon. Both loaders log any exception and return null instead of throwing.
 */
using System.Xml;
using System.Xml.Schema;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;
using System;
using UnityEngine;


public class CharacterShopData
{
	[XmlAttribute]
	public int charID;
	/// <summary>
	/// Read from one attribute whose value is a whitespace-separated list of integers.
	/// </summary>
	[XmlAttribute]
	public int[] weapons;
	
	public static List<CharacterShopData> LoadCharacterShopData(string xmlString)
	{
		try
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterShopData>));
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
            return serializer.Deserialize(stream) as List<CharacterShopData>;
        }
        catch (Exception e)
        {
            Debug.LogException(e);
        }
		return null;
	}
}


public class WeaponData
{
	[XmlAttribute]
	public int id;
	[XmlAttribute]
	public string weaponType;
	[XmlAttribute]
	public string modelName;
	[XmlAttribute]
	public float randomAngle;
	[XmlAttribute]
	public float speed;
	[XmlAttribute]
	public float weight;

	[XmlAttribute]
	public int LevelLock;
	[XmlAttribute]
	public int payType; //0金币，1钻石
	[XmlAttribute]
	[Obsolete("Use Price Instead")]
	public int price;
    [XmlAttribute]
    public int onSale;
    [XmlAttribute]
    public int discount;
  
	[XmlAttribute]
	public int specialEffect;
	[XmlAttribute]
	public float angle;
    [XmlAttribute]
    public int roundSize;
    [XmlAttribute]
    public int starGrade; //星级
	[XmlAttribute]
	public int ignoreLvPrice; //无等级购买价格
	[XmlAttribute]
	public int zhuanshu; //专属
	[XmlAttribute]
	public int tuijian; //推荐指数
	[XmlAttribute]
	public float reloadSpeed;

	[XmlAttribute]
	public int tryout; //额外神秘国王枪试用时间
	//武器属性
	public float[] dmg;
	public int[] loaderSize;
	public float[] atkRate;
	
	[Obsolete("Use GetUpgradeGold Instead")]
    public int[] upgradeGold;
	public int[] power;

	[XmlIgnore]
	public int Price
	{
		get
		{
			// Any payType other than 0 takes the diamond base, not just 1. For example, price 30
			// with payType 0 gives 30 plus CsConst.BASE_GOLD_PRICE.
			if(payType == 0)
			{
                Debug.Log("~~~~~~~gold price:" + price);
				return price + CsConst.BASE_GOLD_PRICE;
			}
            Debug.Log("~~~~~~~~~gold price:" + price);
			return price + CsConst.BASE_DIAMOND_PRICE;
		}
	}
    /// <summary>
    /// level indexes upgradeGold directly, so it must lie between 0 and upgradeGold.Length - 1 or
    /// an IndexOutOfRangeException is thrown.
    /// </summary>
    public int GetUpgradeGold(int level) {
        return upgradeGold[level] + CsConst.BASE_GOLD_PRICE;
    }
	//属性坐标
	public float[] Dmg
	{
		set{ dmg = value;}
	}
	public int[] LoaderSize
	{
		set{ loaderSize = value;}
	}
	public float[] AtkRate
	{
		set{ atkRate = value;}
	}
	public int[] UpgradeGold
	{
		set{ upgradeGold = value;}
	}
	public int[] Power
	{
		set{ power = value;}
	}
    
	[XmlIgnore]
    public string WeaponName
    {		
		get
		{
		    // The text is keyed by the id as a string and is expected in name:description form.
		    string tmp = StaticGameScripts.GetSceneScript("WeaponDescribe").GetScript(string.Empty + id);
			if(tmp == string.Empty)
			{
                Debug.Log("WeaponDescribe is null, des:" + tmp + " id:" + id);
				return string.Empty;
			}
			// A colon at index 0, or no colon at all (LastIndexOf gives -1), yields an empty name.
			if(tmp.LastIndexOf(':') <=0)
			{
                Debug.Log("WeaponDescribe is null, : <= 0 " + tmp + " id:" + id);
				return string.Empty;
			}
			// Everything before the last colon is the name, so "A:B:C" gives "A:B".
			return tmp.Substring(0,tmp.LastIndexOf(':'));
		}
    }
    [XmlIgnore]
    public string WeaponDescribe
    {
        get
        {
			string tmp =  StaticGameScripts.GetSceneScript("WeaponDescribe").GetScript(string.Empty + id);
            // Takes the text after the last colon, so "A:B:C" gives "C". With no colon LastIndexOf
            // gives -1, so the whole text comes back.
            return tmp.Substring(tmp.LastIndexOf(":") + 1);
        }
    }
    [XmlIgnore]
    public string WeaponFiringRate
    {
        get
        {
			string tmp =  StaticGameScripts.GetSceneScript("WeaponFiringRate").GetScript(string.Empty + id);
            // Uses the same last-colon split on this id's text in the WeaponFiringRate script.
            return tmp.Substring(tmp.LastIndexOf(":") + 1);
        }
    }
    [XmlIgnore]
    public string WeaponCharacteristic
    {
        get
        {
			string tmp =  StaticGameScripts.GetSceneScript("WeaponCharacteristic").GetScript(string.Empty + id);
            return tmp.Substring(tmp.LastIndexOf(":") + 1);
        }
    }

    public static List<WeaponData> LoadWeaponData(string xmlString)
    {
        try
        {
            XmlSerializer serializer = new XmlSerializer(typeof(List<WeaponData>));
            MemoryStream stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xmlString));
            return serializer.Deserialize(stream) as List<WeaponData>;
        }
        catch (Exception e)
        {
            // Errors are logged and null is returned, so callers must check the result.
            Debug.LogException(e);
        }
        return null;
    }
}
