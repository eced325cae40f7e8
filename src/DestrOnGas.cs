/*
 * Removes its object at start when lvlsel is above 1 or in free ride, and otherwise on the first
 * frame where carbtn is above 0.
 */
using UnityEngine;

public class DestrOnGas : MonoBehaviour {
    public virtual void Start()
    {
        if (SaveLoadScr.lvlsel > 1)
        {
            Destroy(gameObject);
        }
		if (SaveLoadScr.isFreeRide)
        {
            Destroy(gameObject);
        }
    }

    public void LateUpdate()
    {
        if (CamSrc.carbtn > 0)
        {
            Destroy(gameObject);
        }
    }
}
