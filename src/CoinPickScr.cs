/*
 * A spinning coin that gives the player 10 money on pickup, but only while GameInit.hasDeadguy is
 * true.
 */
using UnityEngine;

public class CoinPickScr : MonoBehaviour {
 public GameObject tmpText;

    public virtual void Update()
    {
        Vector3 angles = transform.localEulerAngles;
        // The angle comes straight from Time.time at 100 degrees per second, so all coins turn in
        // step.
        angles.y = 100 * Time.time;
        transform.localEulerAngles = angles;
    }

	public virtual void OnTriggerEnter(Collider other)
	{
        if (other.gameObject.tag == "Player" && GameInit.hasDeadguy)
        {
			SaveLoadScr.gmney += 10;
            Instantiate(tmpText, transform.position, Quaternion.identity);
            Destroy(gameObject);
        }
    }
}
