using UnityEngine;
using System.Collections;
using DG.Tweening;

public class Level54_WaterDrop : MonoBehaviour {

	public Transform[] lines; 					//Liniler

	private Level54_Bulk[] linez;
	private int count = 0;

	public float minSize = 0.5f;
	public float maxSize = 1;
	private Vector3 startSize;

	public float growtime = 0.5f;
	public float fadetime = 0.5f;

	public float delay = 0.5f;

	public Ease growEs;
	public Ease fadeEs;

	public Color startColor = new Color(255f,255f,0);

	private bool stop = false;

	// Use this for initialization
	void Start () {
		linez = new Level54_Bulk[lines.Length];

		for (int i = 0; i < lines.Length; i++) {
			// Every entry in lines needs a Level54_Bulk, or Fade fails on that ring.
			linez[i] = lines[i].GetComponent<Level54_Bulk>();
		}

		startSize = new Vector3(minSize, minSize, 1);

		StartCoroutine(BulkIE());
	}


	IEnumerator BulkIE() {
		yield return new WaitForSeconds(delay);
		//Fade Out
	
		lines[count].localScale = startSize;
		lines[count].DOScale(maxSize, growtime).SetEase(growEs);
		linez[count].Fade(fadetime, fadeEs);
		
		//Count artır, eğer lines dizisi sonundaki eleman değerine ulaştı ise count = 0 et ve en baştaki elemanı kullan	
		count++;
		// Wraps back so the rings are reused in order.
		if (count == lines.Length) count = 0;
		
		//Durdur değerini kontrol et, yoksa durdurduğu zaman burdaki coroutine çalışmaya devam eder
		if (!stop) {
			// A ring already waiting on the delay still fires after Stop(); only the next restart
			// is skipped.
			StartCoroutine(BulkIE());
		}
	}

	//Bulk Linelarını kodla durdurmak için 
	public void Stop() {
		stop = true;
	}
}
