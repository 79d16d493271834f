/*
 * Escape shows or hides an input panel by moving it between its start position and 1000 units up,
 * and closing it reads the volume typed there.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SoundSettingsTool : MonoBehaviour {
	List < SoundSettingAddon > sounds = new List<SoundSettingAddon>();

	public float volume = 1f;
	private InputField iu;

	public int index;

	private Vector3 firstpos;
	private bool inputTime;
	private RectTransform tranzform;

	void Start (){
		iu = GetComponent < InputField >();
		tranzform = GetComponent < RectTransform >();
		firstpos = tranzform.localPosition;
		// The panel is hidden by moving it rather than deactivating it, so Update keeps running
		// and Escape can reopen it.
		tranzform.localPosition = new Vector3(0,1000,0);
		iu.text = 1.ToString();
	}
	

	// Update is called once per frame
	void Update () {
		if (!inputTime){
			if (Input.GetKeyDown (KeyCode.Escape)){
				inputTime = true;
				tranzform.localPosition = firstpos;
			}
		}else if (Input.GetKeyDown (KeyCode.Escape)){
			inputTime = false;
			tranzform.localPosition = new Vector3(0,1000,0);
			// volume only updates when the panel closes, and only to a number.
			float typed;
			// Text that does not parse leaves volume unchanged.
			if (float.TryParse (iu.text, out typed)) volume = typed;
		}
	}
}
