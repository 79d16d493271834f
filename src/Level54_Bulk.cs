/*
 * Fades the SVG renderer found in Start from opaque black to transparent; each Fade call first
 * resets it to opaque black, so a fade always restarts.
 */
using UnityEngine;
using DG.Tweening;

public class Level54_Bulk : MonoBehaviour {
    SVGImporter.SVGRenderer rend;
    Color startColor;
	// Use this for initialization
	void Start () {
        rend = GetComponent<SVGImporter.SVGRenderer>();
        startColor = new Color(0,0,0,1);
        
	}


	public void Fade (float time, Ease es) {
        rend.color = startColor;
        DOTween.To(()=>rend.color, x=>rend.color = x, new Color(0,0,0,0), time).SetEase(es);

	}
}
