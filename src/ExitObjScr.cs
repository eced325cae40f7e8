/*
 * Sets GameInit.hasDeadguy while this trigger overlaps an ItemsArea, and plays its audio on
 * leaving unless the audio is already playing.
 */
using System;
using UnityEngine;

[Serializable]
public class ExitObjScr : MonoBehaviour
{
	public virtual void OnTriggerExit(Collider hit)
	{
		if (hit.gameObject.tag == "ItemsArea")
		{
			GameInit.hasDeadguy = false;
			if (!base.audio.isPlaying)
			{
				base.audio.Play();
			}
		}
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "ItemsArea")
		{
			GameInit.hasDeadguy = true;
		}
	}

	public virtual void Main()
	{
	}
}
