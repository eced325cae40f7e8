/*
 * Each frame shows the one hearse model that matches BtnCheckCar.carsel (1 to 3) and hides the
 * other two; any other value leaves visibility as it is.
 */
using UnityEngine;

public class CarMenuChng : MonoBehaviour {
	public GameObject HearseA;
	public GameObject HearseB;
	public GameObject HearseC;
	
	public void LateUpdate()
	{
		if (BtnCheckCar.carsel == 1)
		{
			HearseA.SetActive(true);
			HearseB.SetActive(false);
			HearseC.SetActive(false);
		}
		if (BtnCheckCar.carsel == 2)
		{
			HearseA.SetActive(false);
			HearseB.SetActive(true);
			HearseC.SetActive(false);
		}
		if (BtnCheckCar.carsel == 3)
		{
			HearseA.SetActive(false);
			HearseB.SetActive(false);
			HearseC.SetActive(true);
		}
	}
}
