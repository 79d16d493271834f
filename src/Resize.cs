using UnityEngine;



public class Resize : MonoBehaviour {
	// カメラ
	public Camera lCamera;
	
	// Unityの平面の大きさ
	public float lUnityPlaneSize = 10.0f;
	
	// Update is called once per frame
	void Update () {
		// 平面を動的リサイズ
		
		// カメラのオルソサイズ取得
		float lOrthographicSize = lCamera.orthographicSize;
		
		// 幅を取得
		float lWidth = lOrthographicSize * lCamera.aspect;
		
		// E.g. ortho size 5, aspect 1.6: x = 8/10 = 0.8, z = 5/10 = 0.5.
		transform.localScale = new Vector3 (
			lWidth / lUnityPlaneSize,
			1.0f,
			lOrthographicSize / lUnityPlaneSize);
		
	}
}
