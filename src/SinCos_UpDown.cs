/*
 * Each frame places the object around the centre (xx, yy): x is offset by x·Sin(timerX) and y by
 * y·Cos(timerY), each timer advancing at its own step rate; z stays at 1.
 */
using UnityEngine;

public class SinCos_UpDown : MonoBehaviour
{
	public object obj;
	
	public float y;
	
	public float timerY;
	
	public float stepY;
	
	public float x;
	
	public float timerX;
	
	public float stepX;
	
	public float xx;
	
	public float yy;
	
	private void Start()
    {
		
	}

    private void Update()
    {
		this.timerY += Time.deltaTime * this.stepY;
		this.timerX += Time.deltaTime * this.stepX;
		base.transform.position = new Vector3(this.xx + this.x * Mathf.Sin(this.timerX), this.yy + this.y * Mathf.Cos(this.timerY), 1f);
    }
}
