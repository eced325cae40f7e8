/*
 * Drives a car with front-wheel drive from the shared CamSrc input statics. Each physics step
 * applies anti-roll forces, then motor and brake torque, steering and wheel-mesh spin, and writes
 * wheel rpm back to CamSrc.carspeed. Falling below y 65 reloads the level.
 */
using UnityEngine;
using System.Collections;

public class CarScript : MonoBehaviour
{
	private GameObject player;
	public GameObject carHitCar;
	private float gas;
	private float rotation;
	private float AntiRoll = 100.0f;
	public float speed = 4;
	public float rotationSpeed = 60;
	public WheelCollider FLWheel;
	public WheelCollider FRWheel;
	public GameObject checkprtc;
	public GameObject tmpText;
	public Texture2D texa;
	public Texture2D texb;
	public Texture2D texc;
	private int seltex = 1;
	public float maxForwardSpeed = 50f;
	public float maxReverseSpeed = -10f;
	private float currentSpeed;
	private int damage = 100;
	private float damageConstant = 2f;
	private float smkspntm = 1;
	private float gastdelay;

	public IEnumerator Start()
	{
		// Lowers the centre of mass 1.2 units below the origin so the body resists tipping over.
		rigidbody.centerOfMass = new Vector3(0, -1.2f, 0);
		player = GameObject.FindGameObjectWithTag("Player");
		damage = Random.Range(40, 100);
		yield return new WaitForSeconds(0.3f);
		audio.Play();
	}

	public void FixedUpdate()
	{
		float dist = Vector3.Distance(player.transform.position, transform.position);
		//AntiRoll
		WheelHit hit = new WheelHit();
		// Travel is the share of suspension left extended. It is 1 when the wheel is off the
		// ground and gets lower as the spring compresses.
		float travelL = 1f;
		float travelR = 1f;
		bool groundedL = FLWheel.GetGroundHit(out hit);
		if (groundedL)
			travelL = (-FLWheel.transform.InverseTransformPoint(hit.point).y - FLWheel.radius) / FLWheel.suspensionDistance;
		bool groundedR = FRWheel.GetGroundHit(out hit);
		if (groundedR)
			travelR = (-FRWheel.transform.InverseTransformPoint(hit.point).y - FRWheel.radius) / FRWheel.suspensionDistance;
		// travelL 0.2 and travelR 0.6 give a force of -40, so the left side is pushed up by 40 and
		// the right side down by 40, which levels the body.
		float antiRollForce = (travelL - travelR) * AntiRoll; if (groundedL)
			rigidbody.AddForceAtPosition(FLWheel.transform.up * -antiRollForce, FLWheel.transform.position);
		if (groundedR)
			rigidbody.AddForceAtPosition(FRWheel.transform.up * antiRollForce, FRWheel.transform.position);
		//AntiRoll
		currentSpeed = rigidbody.velocity.magnitude;
		// Shared with other scripts through CamSrc; it is wheel rpm divided by 5, not the body
		// speed held in currentSpeed.
		CamSrc.carspeed = FLWheel.rpm / 5;
		if (transform.position.y < 65)
		{
			Application.LoadLevel(Application.loadedLevel);
		}
		/// acceleration \\\
		if (CamSrc.carbtn == 1)
		{
			// Torque is 2 * speed * deltaTime, so speed 4 with a 0.02 step gives 0.16. Torque
			// drops to zero once body speed reaches maxForwardSpeed.
			if (currentSpeed < maxForwardSpeed)
			{
				gas = 2 * speed * Time.deltaTime;
				FLWheel.motorTorque = gas;
				FRWheel.motorTorque = gas;
				transform.Find("BrakeLights").gameObject.SetActive(false);
				FLWheel.brakeTorque = 0;
				FRWheel.brakeTorque = 0;
			}
			else
			{
				gas = 0;
				FLWheel.motorTorque = 0;
				FRWheel.motorTorque = 0;
			}
		}
		/////////////////////////////////////////
		/// braking, decrease gas, backspeed
		if (CamSrc.carbtn == 2)
		{
			// Positive rpm means the wheels still roll forward, so this button brakes first and
			// drives backward only once rpm is zero or below.
			if (FLWheel.rpm > 0)
			{
				gas = 0;
				FLWheel.brakeTorque = 2500 * Time.deltaTime;
				FRWheel.brakeTorque = 2500 * Time.deltaTime;
				transform.Find("BrakeLights").gameObject.SetActive(true) ;
			}
			else
			{
				gas = -1.8f * speed * Time.deltaTime;
				FLWheel.motorTorque = gas;
				FRWheel.motorTorque = gas;
				FLWheel.brakeTorque = 0;
				FRWheel.brakeTorque = 0;
				transform.Find("BrakeLights").gameObject.SetActive(false);
			}
			if (currentSpeed > Mathf.Abs(maxReverseSpeed))
			{
				gas = 0;
				FLWheel.motorTorque = 0;
				FRWheel.motorTorque = 0;
			}
		}
		/////////////////////////////////////////
		/// slow down
		if (CamSrc.carbtn == 0)
		{
			gas = 0;
			FLWheel.motorTorque = 0;
			FRWheel.motorTorque = 0;
			transform.Find("BrakeLights").gameObject.SetActive(false);
			// With no button held, the car coasts against a light brake of 1000 * deltaTime, which
			// is 20 at a 0.02 step.
			FLWheel.brakeTorque = 1000 * Time.deltaTime;
			FRWheel.brakeTorque = 1000 * Time.deltaTime;
		}
		/////////////////////////////////////////
		/// pitch manipulations
		audio.pitch = 0.1f + (currentSpeed / maxForwardSpeed);
		/////////////////////////////////////////
		/// steering
		if (GameInit.ctrltype == 1)
		{
			// Tilt steering: an x tilt of 0.5 with rotationSpeed 60 at a 0.02 step gives 0.5 * 40
			// * 60 * 0.02 = 24.
			rotation = (Input.acceleration.x * 40) * rotationSpeed * Time.deltaTime;
		}
		else
		{
			// Button steering moves rotation about 2 per step (1.66 * 60 * 0.02) and only while
			// the car moves. The limit is checked before adding, so rotation can end slightly past
			// 20.
			if (currentSpeed > 0)
			{
				if (CamSrc.carlftrit == 4)
				{
					if (rotation < 20)
					{
						rotation += (1.66f * (rotationSpeed * Time.deltaTime));
					}
				}
				if (CamSrc.carlftrit == 3)
				{
					if (rotation > -20)
					{
						rotation -= (1.66f * (rotationSpeed * Time.deltaTime));
					}
				}
			}
			if (CamSrc.carlftrit == 0)
			{
				rotation = 0;
			}
		}
		FLWheel.steerAngle = rotation / 2;
		FRWheel.steerAngle = rotation / 2;
		/////////////////////////////////////////
		/// wheel spin based on speed
		if (SaveLoadScr.selcar == 2)
		{
			// Both meshes turn about local X by FLWheel.rpm / 5 degrees each physics step, so
			// their visible spin follows the left front wheel.
			transform.Find("FrontWheels").transform.Rotate(FLWheel.rpm / 5, 0, 0);
			transform.Find("BackWheels").transform.Rotate(FLWheel.rpm / 5, 0, 0);
		}
		else
		{
			transform.Find("FrontWheels").transform.Rotate(FLWheel.rpm / 5, 0, 0);
			transform.Find("BackWheels").transform.Rotate(FLWheel.rpm / 5, 0, 0);
		}
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// dochange is set at once, so further Finish triggers are ignored while it stays true.
		// Scoring adds 20 to GameTime, one checkpoint and 100 money.
		if (other.gameObject.tag == "Finish" && GameInit.hasDeadguy && !GameInit.dochange)
		{
			GameInit.dochange = true;
			DrawTime.GameTime += 20;
			GameInit.tmpchecks += 1;
			Instantiate(tmpText, new Vector3(0.5f, 0.6f, 100), Quaternion.identity);
			SaveLoadScr.gmney += 100;
			Instantiate(checkprtc, transform.position, Quaternion.identity);
			Destroy(other.gameObject);
		}
	}

	public void OnCollisionEnter(Collision col)
	{
		// Only hits on PedCar objects above speed 8 spawn the impact effect, placed at the first
		// contact point.
		if (col.gameObject.tag == "PedCar" && currentSpeed > 8)
		{
			ContactPoint contact = col.contacts[0];
			Instantiate(carHitCar, contact.point, Quaternion.identity);
		}
	}
}
