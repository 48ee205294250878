using UnityEngine;

/// <summary>
/// Counts the number on the UILabel of its own GameObject toward endingValue, one step a frame.
/// </summary>
public class NGUICountingLabelScript : MonoBehaviour {

	public int endingValue;

	void Update () {
		UILabel label = GetComponent<UILabel> ();
		int shown;
		if (!int.TryParse (label.text, out shown) || shown == endingValue) {
			return;
		}
		label.text = (shown < endingValue ? shown + 1 : shown - 1).ToString ();
	}
}
