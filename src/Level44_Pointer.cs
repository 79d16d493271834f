/*
 * Every 0.02 seconds, places the "PixelinSprite" object 0.29 units above this one, so it rides
 * along with this object's tweens. Act(i) tweens this object's y to a fixed height for that step,
 * using time and the ease es. Step 10 acts on Worms instead, and any i outside 1 to 13 does
 * nothing.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level44_Pointer : MonoBehaviour {
	private Transform pixin;
	private Transform myT;
	private Vector3 adV;
	private Vector3 destination;
	private int step;
	public Ease es;
	public float time;
	public GameObject[] Worms;

	// Use this for initialization
	void Start () {
		myT = transform;
		adV = new Vector3(0, 0.29f, 0);
		StartCoroutine(UpdateIE());
	}
	
	private IEnumerator UpdateIE(){
		// OnEnable runs before Start, so pixin is already set on the first pass.
		if(pixin != null)
			pixin.position = myT.position + adV;
		yield return new WaitForSeconds(0.02f);
		StartCoroutine(UpdateIE());
	}

	// Update is called once per frame
	void Update () {
		
	}

	void OnEnable(){
		pixin = GameObject.Find("PixelinSprite").transform;
	}

	public void Act(int i){
		switch(i){
		case 1:
			myT.DOMoveY(-4.5f, time).SetEase(es);
			break;
			
		case 2:
			myT.DOMoveY(-3.25f, time).SetEase(es);
			break;
			
		case 3:
			myT.DOMoveY(-2.75f, time).SetEase(es);
			break;
			
		case 4:
			myT.DOMoveY(-2.25f, time).SetEase(es);
			break;
			
		case 5:
			myT.DOMoveY(-1.75f, time).SetEase(es);
			break;
			
		case 6:
			myT.DOMoveY(-1.5f, time).SetEase(es);
			break;
			
		case 7:
			myT.DOMoveY(-1.0f, time).SetEase(es);
			break;
			
		case 8:
			myT.DOMoveY(-0.5f, time).SetEase(es);
			break;
			
		case 9:
			myT.DOMoveY(-0.75f, time).SetEase(es);
			break;
			
		case 10:
			foreach(GameObject g in Worms){
				// Removes each worm's Roller component, then turns the worm back to rotation zero
				// over one second.
				Destroy(g.GetComponent<Roller>());
				g.transform.DORotate(new Vector3(0, 0, 0), 1.0f, RotateMode.FastBeyond360);
			}
			break;
			
		case 11:
			myT.DOMoveY(0, time).SetEase(es);
			break;
			
		case 12:
			myT.DOMoveY(0.75f, time).SetEase(es);
			break;
			
		case 13:
			// Jumps any running tween to its end first, so the new move doesn't fight it.
			myT.DOComplete();
			// 1.5 - 0.29 = 1.21, so the sprite, riding 0.29 higher, ends at exactly 1.5.
			myT.DOMoveY(1.5f - adV.y, 0.4f).SetEase(es);
			break;
		}
	}

}
