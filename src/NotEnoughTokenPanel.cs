using UnityEngine;
using VelteLix;
public class NotEnoughTokenPanel : MonoBehaviour {	
	public UILabel NotTokenStr;
	public UILabel SureBtn;
	public UILabel CloseBtn;
	/// <summary>Whether diamonds are short (else gold); set when the dialog is shown.</summary>
	public bool noDiamond;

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
		CommonFunction.showMoneyPurchasePanel (noDiamond, string.Empty, string.Empty, true);
	}

	/// <summary>
	/// Gives the hero rotation back, enabled and taking drags, as Start took it.
	/// </summary>
	public void CloseBtnClick(){
		if (Camera.main != null && Camera.main.transform.GetComponent<RotateHero>()!=null) {
			Camera.main.transform.GetComponent<RotateHero>().enabled=true;
			Camera.main.transform.GetComponent<RotateHero>().listening=true;
		}
		GamePool.despawn (gameObject);
	}
}
