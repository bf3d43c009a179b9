/*
 * Shows the player's points multiplied by 100 in this object's Text, every frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class YourScoreTextLabelScript : MonoBehaviour
{
	private Text text;

	void Start()
	{
		text = gameObject.GetComponent<Text>();
	}

	void Update()
	{
		text.text = string.Empty + CameraMoveScript.playerPoints*100;
	}
}
