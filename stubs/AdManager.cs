// Stand-in for the ad service's manager: it shows no ads and only logs the state it is asked to take.
using UnityEngine;

public class AdManager : MonoBehaviour {

	public void ChangeState(){
		Debug.Log ("Ad state: " + AdConstants.currentState);
	}
}
