using System;
using Boo.Lang.Runtime;
using UnityEngine;

[Serializable]
public class DrawUnlcked : MonoBehaviour
{
	/// <summary>
	/// Rebuilt every frame, so cash changes show without any flag.
	/// </summary>
	public virtual void LateUpdate()
	{
		guiText.text = RuntimeServices.op_Addition("$:", (object)SaveLoadScr.gmney);
	}

	public virtual void Main()
	{
	}
}
