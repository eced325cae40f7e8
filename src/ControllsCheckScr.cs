/*
 * Removes this object at start when the control type equals isButtons, or later once the level is
 * cleared.
 */
using UnityEngine;

public class ControllsCheckScr : MonoBehaviour {

    public int isButtons = 1;

    public virtual void Start()
    {
        if (GameInit.ctrltype == isButtons)
        {
            Destroy(gameObject);
        }
    }

    public void LateUpdate()
    {
        if (GameInit.lvlclear)
        {
            Destroy(gameObject);
        }
    }
}
