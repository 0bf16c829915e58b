/*
 * Panel callbacks: one hides the panel found by name, the other turns a clicked button's name into
 * a gift index for AddUpChongZhi.
 */
using UnityEngine;

public class AddUpGiftAllEvent : MonoBehaviour {

    public AddUpGiftAllEvent()
    {
    }

    void AddUpPanelClose()
    {
        GameObject.Find("FirstChongZhiPanel_new").SetActive(false);
    }

    void ScaleGiftClick(GameObject Btn)
    {
        string ButtonName = Btn.gameObject.name;

        // Only the last character is parsed, as a 1-based digit, so "Btn3" gives index 2.
        int BtnId = int.Parse(ButtonName.Substring(ButtonName.Length - 1)) - 1; //按到第几个按钮就购买哪个礼包
        GameObject.Find("FirstChongZhiPanel").GetComponent<AddUpChongZhi>().ShowClickIdGiftBag(BtnId);
    }
}
