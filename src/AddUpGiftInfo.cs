/*
 * Plain data for one gift tier: its level, its item list, and two flags for whether it can be
 * bought now and whether it was already bought. Every property is a simple get/set with no checks.
 */
using UnityEngine;
using System.Collections.Generic;

public class AddUpGiftInfo
{
    /// <summary>
    /// Stays null until ShouChongItems is set.
    /// </summary>
    private List<ShouChongItem> shouChongItems;
    private bool _canClick = false;//是否可以点击购买此档礼包
    private bool _hasClick = false;//是否已经购买过此档礼包

    public AddUpGiftInfo()
    {
    }
    
    public int GiftLevel
    {
        set;
        get;
    }
    

    public List<ShouChongItem> ShouChongItems
    {
        set
        {
            shouChongItems = value;
        }
        get
        {
            return shouChongItems;
        }
    }

    public bool CanClick
    {
        set
        {
            _canClick = value;
        }
        get
        {
            return _canClick;
        }
    }

    public bool HasClick
    {
        set
        {
            _hasClick = value;
        }
        get
        {
            return _hasClick;
        }
    }
}
