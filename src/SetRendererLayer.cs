/*
 * At start, puts this object's Renderer in the Default sorting layer at the configured order.
 */
using UnityEngine;

public class SetRendererLayer : MonoBehaviour
{

	public int order;
	
	// Use this for initialization
	void Start()
	{
		Renderer component = base.GetComponent<Renderer>();
		component.sortingOrder = this.order;
		component.sortingLayerName = "Default";
	}

}
