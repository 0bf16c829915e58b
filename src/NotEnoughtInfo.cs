using UnityEngine;

/// <summary>
/// 代币不足提示
/// </summary>
public class NotEnoughtInfo {

    public NotEnoughtInfo()
	{
	}

	/// <summary>
	/// 代币类型
	/// </summary>
	public WarnType WarnType 
	{ 
		get; 
		set; 
	}

	/// <summary>
	/// 购买需要代币的数量
	/// </summary>
	public int CurrValue
	{
		get; 
		set; 
	}

	/// <summary>
	/// 代币图标
	/// </summary>
	public Texture TokenIcon
	{
		get; 
		set; 
	}

    /// <summary>
    /// Defaults to 0 until assigned, as do the other values here.
    /// </summary>
    public int ArrayId { get; set; }

    /// <summary>
    /// Left at the enum's zero value unless set.
    /// </summary>
    public ConversionItemType ConversionType {get; set;}
}
