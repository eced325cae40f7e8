/*
 * Each late update, turns DrawPart on when the main camera is closer than range to this object,
 * and off otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class DistDrawScr : MonoBehaviour
{
	public GameObject DrawPart;
	public float range;

	public DistDrawScr()
	{
		range = 10f;
	}

	public virtual void LateUpdate()
	{
		float distance = Vector3.Distance(Camera.main.transform.position, base.transform.position);
		// While the main camera is disabled, DrawPart keeps whatever state it last had.
		if (Camera.main.enabled)
		{
			if (distance < range)
			{
				DrawPart.gameObject.SetActive(true);
			}
			else
			{
				DrawPart.gameObject.SetActive(false);
			}
		}
	}

	public virtual void Main()
	{
	}
}
