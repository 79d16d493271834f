/*
 * When a collider whose name contains "Player" enters the 2D trigger, calls Tween on every
 * ColorTo_SVG and ColorTo_Text gathered in Start.
 */
using UnityEngine;
using DG.Tweening;
using System;

public class TitleTween : MonoBehaviour {

	ColorTo_SVG[] svgs;
	ColorTo_Text[] txts;

	void Start () {
		// The search includes components on this object itself, not only children.
		svgs = this.GetComponentsInChildren<ColorTo_SVG>();
		txts = this.GetComponentsInChildren<ColorTo_Text>();
	}

	void Update () {
	
	}

	void OnTriggerEnter2D (Collider2D col)
	{
		if(col.name.Contains("Player")){
			tween();
		}
	}

	void tween ()
	{
		foreach(ColorTo_SVG svg in svgs){
			svg.Tween();
		}
		foreach(ColorTo_Text txt in txts){
			txt.Tween();
		}
	}
}
