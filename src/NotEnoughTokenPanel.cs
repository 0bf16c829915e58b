using UnityEngine;
using VelteLix;
public class NotEnoughTokenPanel : MonoBehaviour {	
	public UILabel NotTokenStr;
	public UILabel SureBtn;
	public UILabel CloseBtn;

	/// <summary>
	/// Stops hero rotation while this dialog is open so drags do not turn the model behind it.
	/// </summary>
	void Start(){		
		if (Camera.main != null && Camera.main.transform.GetComponent<RotateHero>()!=null) {
			Camera.main.transform.GetComponent<RotateHero>().enabled=false;
			Camera.main.transform.GetComponent<RotateHero>().removeEvent ();
		}
		SureBtn.text= StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Yes");
		CloseBtn.text=StaticGameScripts.GetSceneScript("SelectCharacter").GetScript("Cancel");
	}

	public void SureBtnClick(){
		CommonFunction.showMoneyPurchasePanel (true, string.Empty, string.Empty, true);
	}

	public void CloseBtnClick(){
		GamePool.despawn (gameObject);
	}
}
