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
		
		// The view is twice the ortho size high and twice the width wide. E.g. ortho size 5, aspect
		// 1.6: x = 16/10 = 1.6, z = 10/10 = 1.
		transform.localScale = new Vector3 (
			lWidth * 2 / lUnityPlaneSize,
			1.0f,
			lOrthographicSize * 2 / lUnityPlaneSize);
		
	}
}
