/*
 * Plain settable properties for one wheel reward entry, with no logic or validation.
 */
using UnityEngine;

/// <summary>
/// 模版幸运大转盘，奖励代币模版
/// </summary>
public class PrizeTemp
{
    public PrizeTemp()
	{
	}

    public int ArrayId { get; set; }

    //是否发送给服务器为true
    public bool GetState { get; set;}

    public string ReveakStrInfo { get; set;}


    public Texture ReveakIcon { get; set; }

    //奖励选择项
    public bool Selection { get; set; }
}
