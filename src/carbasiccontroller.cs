/*
 * Drives a player car on WheelColliders and feeds the race HUD. Start loads per-model top speeds
 * and steering rates from PlayerPrefs into static fields and picks the steering rate by the
 * object's tag. On any scene but the car selection menu, Start also schedules Race two seconds
 * later. Each physics step, FixedUpdate turns arrow keys into steering, Race and Reverse calls,
 * derives speed from the right-rear wheel, and updates checkpoints, wheel meshes, speedometer and
 * engine sound. It also brakes while a win or lose screen shows and adds bonus. The public
 * statics, such as speed, lerpangle and BonusCashEarned, are shared by every instance.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
public class carbasiccontroller : MonoBehaviour
{
	//Cars

	public static float FiatMaxSpeed = 120;

	/// <summary>
	/// Default top speeds are used as the PlayerPrefs fallback in Start. Race applies torque equal
	/// to the model's value times Accelerationvalue, and only while speed is below that value.
	/// </summary>
	public static float HondaMaxSpeed = 130;

	public static float ChevroletMaxSpeed = 140;

	public static float HyundaiMaxSpeed = 150;

	public static float PorscheMaxSpeed = 160;

	public static float AstonMartinMaxSpeed = 170;

	public static float FerrariMaxSpeed = 180;

	public static float MustangMaxSpeed = 190;

	public static float LamborghiniMaxSpeed = 200;

	public static float MercedesMaxSpeed = 210;

	/// <summary>
	/// These are per-model steering rates. Start copies the one matching the tag into lerpangle,
	/// which turnleft and turnright use as their Lerp rate.
	/// </summary>
	public static float FiatLerpAngle = 7;

	public static float HondaLerpAngle = 7;

	public static float ChevroletLerpAngle = 8;

	public static float HyundaiLerpAngle = 10;

	public static float PorscheLerpAngle = 8;

	public static float AstonMartinLerpAngle = 12;

	public static float FerrariLerpAngle = 12;

	public static float MustangLerpAngle = 15;

	public static float LamborghiniLerpAngle = 15;

	public static float MercedesLerpAngle = 15;

	private Scene CurrentScene;

	/// <summary>
	/// Race sets this to a per-model value above the model's cap, and EngineSound divides speed by
	/// it. It stays 0 until Race has run.
	/// </summary>
	private float Topspeed = 0;

	private float Minspeed = 0;

	/// <summary>
	/// The sign picks the direction: Race and CarRestart set 20, Reverse sets -20. Motor torque is
	/// the model's max speed times this value.
	/// </summary>
	private float Accelerationvalue = 20;

	/// <summary>
	/// Steering targets are -30 and +30 degrees.
	/// </summary>
	private float maxsteerangle = 30;

	//Car Wheels
	public WheelCollider WheelFL; // Front Left
	public WheelCollider WheelFR; // Front right
	public WheelCollider WheelRL; // Rear Left
	public WheelCollider WheelRR; // Rear Right
	float RPM;

	/// <summary>
	/// This multiplier on the computed speed is 1 here, so it leaves the speed unchanged.
	/// </summary>
	private float speedcalc = 1f;
	public GameObject WheelmeshFL; // Front Left Mesh
	public GameObject WheelmeshFR; // Front Right Mesh
	public GameObject WheelmeshRL; // Rear Left Mesh
	public GameObject WheelmeshRR; // Rear Right Mesh
	public Transform COM; // Center Of Mass of the vehical
	public Texture2D BrakeLightsOff;
	public Texture2D BrakeLightsOn;
	public Renderer TailLights;
	/// <summary>
	/// Because this is static, every instance shares it, and the last Start to run sets it for all
	/// of them.
	/// </summary>
	public static float lerpangle;
	private Rigidbody rb;
	/// <summary>
	/// Holds the rounded absolute speed, rewritten each physics step and shared by all instances.
	/// </summary>
	public static float speed;
	public Text Speedometer;
	public GameObject SpeedoMeterPin;
	public static float CashEarned;
	public float bonus;
	/// <summary>
	/// Each 20 bonus points add one unit of BonusCashEarned.
	/// </summary>
	private float bonusdivider = 20;
	public static float BonusCashEarned;
	AudioSource CarSound;
	public GameObject Controls;
	public GameObject WinScreen;
	public GameObject LoseScreen;
	public Text TotalCheckPoints;
	public Text CompletedCheckPoints;
	int TotalCP;
	/// <summary>
	/// Start resets this to 0, and FixedUpdate shows it in CompletedCheckPoints.
	/// </summary>
	public static int CCheckPoints;
	/// <summary>
	/// These are the pin's z angles at speed 0 and at speed 220 or more.
	/// </summary>
	private float MinAngle = 90f, MaxAngle = -80f;
	/// <summary>
	/// Screen.width is an int, so the halving truncates. For example, 1081 gives 540.
	/// </summary>
	float ScreenMiddlePosition;
	Touch touch;
	/// <summary>
	/// Keeps the handle so FixedUpdate can stop the delayed start once a win or lose screen shows.
	/// </summary>
	Coroutine carstart;

	/// <summary>
	/// vSync is switched off so the 60 fps target takes effect.
	/// </summary>
	void Awake()
	{
		Application.targetFrameRate = 60;
		QualitySettings.vSyncCount = 0;
	}
	void Start()
	{
		ScreenMiddlePosition = Screen.width / 2;
		CCheckPoints = 0;
		CarSound = GetComponent<AudioSource>();
		// The scene is captured once. CheckPoints, TextColor and the HUD test its name every step.
		CurrentScene = SceneManager.GetActiveScene();
		// On the selection menu the car never starts by itself, and the checkpoint texts are not
		// touched.
		if (CurrentScene.name != "01 Car selection menu")
		{
			carstart = StartCoroutine(CarStart());
		}
		BonusCashEarned = 0;

		// Each read falls back to the current static value, so a missing key keeps the default.
		// Keys must match the SetFloat in Race, including the lowercase "Fiatmaxspeed".
		FiatMaxSpeed = PlayerPrefs.GetFloat("Fiatmaxspeed", FiatMaxSpeed);
		HondaMaxSpeed = PlayerPrefs.GetFloat("HondaMaxSpeed", HondaMaxSpeed);
		ChevroletMaxSpeed = PlayerPrefs.GetFloat("ChevroletMaxSpeed", ChevroletMaxSpeed);
		HyundaiMaxSpeed = PlayerPrefs.GetFloat("HyundaiMaxSpeed", HyundaiMaxSpeed);
		PorscheMaxSpeed = PlayerPrefs.GetFloat("PorscheMaxSpeed", PorscheMaxSpeed);
		AstonMartinMaxSpeed = PlayerPrefs.GetFloat("AstonMartinMaxSpeed", AstonMartinMaxSpeed);
		FerrariMaxSpeed = PlayerPrefs.GetFloat("FerrariMaxSpeed", FerrariMaxSpeed);
		MustangMaxSpeed = PlayerPrefs.GetFloat("MustangMaxSpeed", MustangMaxSpeed);
		LamborghiniMaxSpeed = PlayerPrefs.GetFloat("LamborghiniMaxSpeed", LamborghiniMaxSpeed);
		MercedesMaxSpeed = PlayerPrefs.GetFloat("MercedesMaxSpeed", MercedesMaxSpeed);

		FiatLerpAngle = PlayerPrefs.GetFloat("FiatLerpAngle", FiatLerpAngle);
		HondaLerpAngle = PlayerPrefs.GetFloat("HondaLerpAngle", HondaLerpAngle);
		ChevroletLerpAngle = PlayerPrefs.GetFloat("ChevroletLerpAngle", ChevroletLerpAngle);
		HyundaiLerpAngle = PlayerPrefs.GetFloat("HyundaiLerpAngle", HyundaiLerpAngle);
		PorscheLerpAngle = PlayerPrefs.GetFloat("PorscheLerpAngle", PorscheLerpAngle);
		AstonMartinLerpAngle = PlayerPrefs.GetFloat("AstonMartinLerpAngle", AstonMartinLerpAngle);
		FerrariLerpAngle = PlayerPrefs.GetFloat("FerrariLerpAngle", FerrariLerpAngle);
		MustangLerpAngle = PlayerPrefs.GetFloat("MustangLerpAngle", MustangLerpAngle);
		LamborghiniLerpAngle = PlayerPrefs.GetFloat("LamborghiniLerpAngle", LamborghiniLerpAngle);
		MercedesLerpAngle = PlayerPrefs.GetFloat("MercedesLerpAngle", MercedesLerpAngle);

		rb = GetComponent<Rigidbody>();
		// The tail lights start with the brake texture off, and the engine sound stays off until
		// Race enables it.
		TailLights.material.mainTexture = BrakeLightsOff;
		CarSound = GetComponent<AudioSource>();
		CarSound.enabled = false;
		CarSound.volume = .9f;
		Controls.SetActive(true);
		// Tags are compared exactly. A tag outside these ten leaves lerpangle at whatever value it
		// already held.
		if (gameObject.tag == "Fiat")
		{
			lerpangle = FiatLerpAngle;
		}
		if (gameObject.tag == "Honda")
		{
			lerpangle = HondaLerpAngle;
		}
		if (gameObject.tag == "Chevrolet")
		{
			lerpangle = ChevroletLerpAngle;
		}
		if (gameObject.tag == "Hyundai")
		{
			lerpangle = HyundaiLerpAngle;
		}
		if (gameObject.tag == "Porsche")
		{
			lerpangle = PorscheLerpAngle;
		}
		if (gameObject.tag == "AstonMartin")
		{
			lerpangle = AstonMartinLerpAngle;
		}
		if (gameObject.tag == "Ferrari")
		{
			lerpangle = FerrariLerpAngle;
		}
		if (gameObject.tag == "Mustang")
		{
			lerpangle = MustangLerpAngle;
		}
		if (gameObject.tag == "Lamborghini")
		{
			lerpangle = LamborghiniLerpAngle;
		}
		if (gameObject.tag == "Mercedes")
		{
			lerpangle = MercedesLerpAngle;
		}
	}
	void FixedUpdate()
	{

		// A held arrow key steers on every physics step.
		if (Input.GetKey(KeyCode.LeftArrow))
		{
			turnleft();
		}
		if (Input.GetKeyUp(KeyCode.LeftArrow))
		{
			noturn();
		}
		if (Input.GetKey(KeyCode.RightArrow))
		{
			turnright();
		}
		if (Input.GetKeyUp(KeyCode.RightArrow))
		{
			noturn();
		}
		// Pressing Down reverses, and releasing it calls Race, which restores forward torque.
		if (Input.GetKeyDown(KeyCode.DownArrow))
		{
			Reverse();
		}
		if (Input.GetKeyUp(KeyCode.DownArrow))
		{
			Race();
		}
		// The centre of mass is reapplied every step from COM's local position, so moving COM at
		// runtime takes effect.
		rb.centerOfMass = COM.localPosition;
		EngineSound();
		// CheckPoints runs before the text update so TotalCP is current when it is shown.
		CheckPoints();
		if (CurrentScene.name != "01 Car selection menu")
		{
			TotalCheckPoints.text = TotalCP.ToString();
			CompletedCheckPoints.text = CCheckPoints.ToString();
		}
		// Spins each mesh around local X by rpm*360/60 degrees a second, scaled by the step length.
		WheelmeshFL.transform.Rotate(WheelFL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
		WheelmeshFR.transform.Rotate(WheelFR.rpm * 360 / 60 * Time.deltaTime, 0, 0);
		WheelmeshRL.transform.Rotate(WheelRL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
		WheelmeshRR.transform.Rotate(WheelRR.rpm * 360 / 60 * Time.deltaTime, 0, 0);

		// Keeps the rolling angle on x and the z angle, and sets yaw to the collider's steer angle
		// minus the mesh's z angle, so the front meshes turn with the steering.
		WheelmeshFL.transform.localEulerAngles = new Vector3(WheelmeshFL.transform.localEulerAngles.x, WheelFL.steerAngle - WheelmeshFL.transform.localEulerAngles.z, WheelmeshFL.transform.localEulerAngles.z);
		WheelmeshFR.transform.localEulerAngles = new Vector3(WheelmeshFR.transform.localEulerAngles.x, WheelFR.steerAngle - WheelmeshFR.transform.localEulerAngles.z, WheelmeshFR.transform.localEulerAngles.z);

		// This is wheel circumference times revolutions per hour over 1000, which gives km/h for a
		// radius in metres. For example, radius 0.35 at 500 rpm gives 2.199 m × 30000 / 1000 =
		// 65.97, which rounds to 66.
		speed = (2 * Mathf.PI * WheelRR.radius) * (WheelRR.rpm * 60) / 1000 * speedcalc;
		speed = Mathf.Round(speed);

		// Taking the magnitude means reversing shows a positive speed, and Race and BonusCalc
		// compare against the magnitude too.
		speed = Mathf.Abs(speed);
		displayspeed();
		// While either screen shows, Brake runs every step, so drive torque keeps being zeroed.
		if (WinScreen.activeSelf || LoseScreen.activeSelf)
		{
			Brake();
			StopCoroutine(carstart);
		}

		BonusCalc();


		// Volume climbs 0.05 per step back to 0.9. From 0.5, that takes eight steps.
		if (CarSound.volume < (.9f))
		{
			CarSound.volume += 0.05f;
		}
	}
	/// <summary>
	/// Only touch 0 is read. A touch that begins left of the middle steers left, and one that
	/// begins right of it steers right. Any other phase, or a touch exactly on the middle,
	/// straightens the wheels.
	/// </summary>
	void TouchMove()
	{
		Debug.Log(touch.position);
		if (Input.touchCount > 0)
		{
			touch = Input.GetTouch(0);

			if (touch.position.x < ScreenMiddlePosition && touch.phase == TouchPhase.Began)
			{
				turnleft();
			}
			else if (touch.position.x > ScreenMiddlePosition && touch.phase == TouchPhase.Began)
			{
				turnright();
			}
			else
			{
				noturn();
			}
		}
	}
	/// <summary>
	/// Each call closes part of the gap to -30 degrees. With lerpangle 7 and a 0.02 s step, t is
	/// 0.14, so from 0 the angle moves to -4.2, then to about -7.8.
	/// </summary>
	public void turnleft()
	{
		WheelFL.steerAngle = Mathf.Lerp(WheelFL.steerAngle, -maxsteerangle, lerpangle * Time.deltaTime);
		WheelFR.steerAngle = Mathf.Lerp(WheelFR.steerAngle, -maxsteerangle, lerpangle * Time.deltaTime);
	}
	public void turnright()
	{
		WheelFL.steerAngle = Mathf.Lerp(WheelFL.steerAngle, maxsteerangle, lerpangle * Time.deltaTime);
		WheelFR.steerAngle = Mathf.Lerp(WheelFR.steerAngle, maxsteerangle, lerpangle * Time.deltaTime);
	}

	/// <summary>
	/// Snaps straight to 0 with no easing, unlike turning.
	/// </summary>
	public void noturn()
	{
		WheelFL.steerAngle = 0;
		WheelFR.steerAngle = 0;
	}
	/// <summary>
	/// Only the branch whose tag matches does anything. Torque is written once per call, so a call
	/// made at or above the cap leaves the earlier torque on the wheels.
	/// </summary>
	public void Race()
	{
		Accelerationvalue = 20;
		CarSound.enabled = true;
		TailLights.material.mainTexture = BrakeLightsOff;
		if (gameObject.tag == "Fiat")
		{
			if (speed < FiatMaxSpeed)
			{
				FiatMaxSpeed = Mathf.Clamp(FiatMaxSpeed, Minspeed, FiatMaxSpeed);
				// For the Fiat at default values, each rear wheel gets 120 × 20 = 2400.
				WheelRL.motorTorque = FiatMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = FiatMaxSpeed * Accelerationvalue;
				// The Fiat writes its value back under the key Start reads, and the other branches
				// read theirs instead.
				PlayerPrefs.SetFloat("Fiatmaxspeed", FiatMaxSpeed);
				// Topspeed is set above the cap, so at the cap the engine pitch stays below 1. For
				// the Fiat, 120 / 140 ≈ 0.86.
				Topspeed = 140;
			}
		}
		if (gameObject.tag == "Honda")
		{
			if (speed < HondaMaxSpeed)
			{
				HondaMaxSpeed = Mathf.Clamp(HondaMaxSpeed, Minspeed, HondaMaxSpeed);
				WheelRL.motorTorque = HondaMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = HondaMaxSpeed * Accelerationvalue;
				HondaMaxSpeed = PlayerPrefs.GetFloat("HondaMaxSpeed", HondaMaxSpeed);
				Topspeed = 160;

			}
		}
		if (gameObject.tag == "Chevrolet")
		{
			if (speed <= ChevroletMaxSpeed)
			{
				ChevroletMaxSpeed = Mathf.Clamp(ChevroletMaxSpeed, Minspeed, ChevroletMaxSpeed);
				WheelRL.motorTorque = ChevroletMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = ChevroletMaxSpeed * Accelerationvalue;
				ChevroletMaxSpeed = PlayerPrefs.GetFloat("ChevroletMaxSpeed", ChevroletMaxSpeed);
				Topspeed = 180;
			}
		}
		if (gameObject.tag == "Hyundai")
		{
			if (speed <= HyundaiMaxSpeed)
			{
				HyundaiMaxSpeed = Mathf.Clamp(HyundaiMaxSpeed, Minspeed, HyundaiMaxSpeed);
				WheelRL.motorTorque = HyundaiMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = HyundaiMaxSpeed * Accelerationvalue;
				HyundaiMaxSpeed = PlayerPrefs.GetFloat("HyundaiMaxSpeed", HyundaiMaxSpeed);
				Topspeed = 200;
			}
		}
		if (gameObject.tag == "Porsche")
		{
			if (speed <= PorscheMaxSpeed)
			{
				PorscheMaxSpeed = Mathf.Clamp(PorscheMaxSpeed, Minspeed, PorscheMaxSpeed);
				WheelRL.motorTorque = PorscheMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = PorscheMaxSpeed * Accelerationvalue;
				PorscheMaxSpeed = PlayerPrefs.GetFloat("PorscheMaxSpeed", PorscheMaxSpeed);
				Topspeed = 220;
			}
		}
		if (gameObject.tag == "AstonMartin")
		{
			if (speed <= AstonMartinMaxSpeed)
			{
				AstonMartinMaxSpeed = Mathf.Clamp(AstonMartinMaxSpeed, Minspeed, AstonMartinMaxSpeed);
				WheelRL.motorTorque = AstonMartinMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = AstonMartinMaxSpeed * Accelerationvalue;
				AstonMartinMaxSpeed = PlayerPrefs.GetFloat("AstonMartinMaxSpeed", AstonMartinMaxSpeed);
				Topspeed = 240;
			}
		}
		if (gameObject.tag == "Ferrari")
		{
			if (speed <= FerrariMaxSpeed)
			{
				FerrariMaxSpeed = Mathf.Clamp(FerrariMaxSpeed, Minspeed, FerrariMaxSpeed);
				WheelRL.motorTorque = FerrariMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = FerrariMaxSpeed * Accelerationvalue;
				FerrariMaxSpeed = PlayerPrefs.GetFloat("FerrariMaxSpeed", FerrariMaxSpeed);
				Topspeed = 260;
			}
		}
		if (gameObject.tag == "Mustang")
		{
			if (speed <= MustangMaxSpeed)
			{
				MustangMaxSpeed = Mathf.Clamp(MustangMaxSpeed, Minspeed, MustangMaxSpeed);
				WheelRL.motorTorque = MustangMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = MustangMaxSpeed * Accelerationvalue;
				MustangMaxSpeed = PlayerPrefs.GetFloat("MustangMaxSpeed", MustangMaxSpeed);
				Topspeed = 280;
			}
		}
		if (gameObject.tag == "Lamborghini")
		{
			if (speed <= LamborghiniMaxSpeed)
			{
				LamborghiniMaxSpeed = Mathf.Clamp(LamborghiniMaxSpeed, Minspeed, LamborghiniMaxSpeed);
				WheelRL.motorTorque = LamborghiniMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = LamborghiniMaxSpeed * Accelerationvalue;
				LamborghiniMaxSpeed = PlayerPrefs.GetFloat("LamborghiniMaxSpeed", LamborghiniMaxSpeed);
				Topspeed = 300;
			}
		}
		if (gameObject.tag == "Mercedes")
		{
			if (speed <= MercedesMaxSpeed)
			{
				MercedesMaxSpeed = Mathf.Clamp(MercedesMaxSpeed, Minspeed, MercedesMaxSpeed);
				WheelRL.motorTorque = MercedesMaxSpeed * Accelerationvalue;
				WheelRR.motorTorque = MercedesMaxSpeed * Accelerationvalue;
				MercedesMaxSpeed = PlayerPrefs.GetFloat("MercedesMaxSpeed", MercedesMaxSpeed);
				Topspeed = 320;
			}
		}

	}
	/// <summary>
	/// Maps the level name to a checkpoint total. Levels not listed keep TotalCP at 0, its default.
	/// </summary>
	private void CheckPoints()
	{
		if (CurrentScene.name == "Level_02" || CurrentScene.name == "Level_07" || CurrentScene.name == "Level_08" || CurrentScene.name == "Level_09" || CurrentScene.name == "Level_11" || CurrentScene.name == "Level_19")
		{
			TotalCP = 2;
		}
		if (CurrentScene.name == "Level_03" || CurrentScene.name == "Level_04" || CurrentScene.name == "Level_05" || CurrentScene.name == "Level_12" || CurrentScene.name == "Level_13" ||
			CurrentScene.name == "Level_15" || CurrentScene.name == "Level_17" || CurrentScene.name == "Level_18" || CurrentScene.name == "Level_20" || CurrentScene.name == "Level_21" ||
			CurrentScene.name == "Level_22" || CurrentScene.name == "Level_27" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_35" || CurrentScene.name == "Level_36" ||
			CurrentScene.name == "Level_40" || CurrentScene.name == "Level_53")
		{
			TotalCP = 3;
		}
		if (CurrentScene.name == "Level_01" || CurrentScene.name == "Level_06" || CurrentScene.name == "Level_10" || CurrentScene.name == "Level_14" || CurrentScene.name == "Level_16" ||
			CurrentScene.name == "Level_25" || CurrentScene.name == "Level_32" || CurrentScene.name == "Level_45")
		{
			TotalCP = 4;
		}
		if (CurrentScene.name == "Level_49" || CurrentScene.name == "Level_57" || CurrentScene.name == "Level_65")
		{
			TotalCP = 5;
		}
	}
	/// <summary>
	/// Waits two seconds of scaled time, then starts driving forward.
	/// </summary>
	IEnumerator CarStart()
	{
		yield return new WaitForSeconds(2);
		Race();
	}
	/// <summary>
	/// Levels listed here get black or white speed text. Any other level keeps the Text's existing
	/// colour.
	/// </summary>
	private void TextColor()
	{
		if (CurrentScene.name == "Level_01" || CurrentScene.name == "Level_09" || CurrentScene.name == "Level_13" || CurrentScene.name == "Level_14" || CurrentScene.name == "Level_16" || CurrentScene.name == "Level_25" ||
			CurrentScene.name == "Level_53" || CurrentScene.name == "Level_59" || CurrentScene.name == "Level_69")
		{
			Speedometer.color = Color.black;
		}
		if (CurrentScene.name == "Level_02" || CurrentScene.name == "Level_03" || CurrentScene.name == "Level_05" || CurrentScene.name == "Level_07" || CurrentScene.name == "Level_11" ||
			CurrentScene.name == "Level_19" || CurrentScene.name == "Level_21" || CurrentScene.name == "Level_23" || CurrentScene.name == "Level_28" || CurrentScene.name == "Level_30" ||
			CurrentScene.name == "Level_31" || CurrentScene.name == "Level_33" || CurrentScene.name == "Level_35" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_39" ||
			CurrentScene.name == "Level_41" || CurrentScene.name == "Level_43" || CurrentScene.name == "Level_45" || CurrentScene.name == "Level_47" || CurrentScene.name == "Level_49" ||
			CurrentScene.name == "Level_51" || CurrentScene.name == "Level_55" || CurrentScene.name == "Level_57" || CurrentScene.name == "Level_61" || CurrentScene.name == "Level_63" ||
			CurrentScene.name == "Level_65" || CurrentScene.name == "Level_67" || CurrentScene.name == "Level_71")
		{
			Speedometer.color = Color.white;
		}
	}
	/// <summary>
	/// Only restores the forward sign. No torque is applied until Race runs.
	/// </summary>
	public void CarRestart()
	{
		Accelerationvalue = 20;
	}
	/// <summary>
	/// Removes drive torque from both rear wheels and shows the brake-light texture.
	/// </summary>
	public void Brake()
	{
		WheelRL.motorTorque = 0;
		WheelRR.motorTorque = 0;
		TailLights.material.mainTexture = BrakeLightsOn;
	}
	/// <summary>
	/// No speed check is made, so reverse torque applies at any speed. For the Fiat at default
	/// values, that is -2400 per rear wheel.
	/// </summary>
	public void Reverse()
	{
		TailLights.material.mainTexture = BrakeLightsOn;
		Accelerationvalue = -20;
		if (gameObject.tag == "Fiat")
		{
			FiatMaxSpeed = Mathf.Clamp(FiatMaxSpeed, Minspeed, FiatMaxSpeed);
			WheelRL.motorTorque = FiatMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = FiatMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Honda")
		{
			HondaMaxSpeed = Mathf.Clamp(HondaMaxSpeed, Minspeed, HondaMaxSpeed);
			WheelRL.motorTorque = HondaMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = HondaMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Chevrolet")
		{
			ChevroletMaxSpeed = Mathf.Clamp(ChevroletMaxSpeed, Minspeed, ChevroletMaxSpeed);
			WheelRL.motorTorque = ChevroletMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = ChevroletMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Hyundai")
		{
			HyundaiMaxSpeed = Mathf.Clamp(HyundaiMaxSpeed, Minspeed, HyundaiMaxSpeed);
			WheelRL.motorTorque = HyundaiMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = HyundaiMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Porsche")
		{
			PorscheMaxSpeed = Mathf.Clamp(PorscheMaxSpeed, Minspeed, PorscheMaxSpeed);
			WheelRL.motorTorque = PorscheMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = PorscheMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "AstonMartin")
		{
			AstonMartinMaxSpeed = Mathf.Clamp(AstonMartinMaxSpeed, Minspeed, AstonMartinMaxSpeed);
			WheelRL.motorTorque = AstonMartinMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = AstonMartinMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Ferrari")
		{
			FerrariMaxSpeed = Mathf.Clamp(FerrariMaxSpeed, Minspeed, FerrariMaxSpeed);
			WheelRL.motorTorque = FerrariMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = FerrariMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Mustang")
		{
			MustangMaxSpeed = Mathf.Clamp(MustangMaxSpeed, Minspeed, MustangMaxSpeed);
			WheelRL.motorTorque = MustangMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = MustangMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Lamborghini")
		{
			LamborghiniMaxSpeed = Mathf.Clamp(LamborghiniMaxSpeed, Minspeed, LamborghiniMaxSpeed);
			WheelRL.motorTorque = LamborghiniMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = LamborghiniMaxSpeed * Accelerationvalue;
		}
		if (gameObject.tag == "Mercedes")
		{
			MercedesMaxSpeed = Mathf.Clamp(MercedesMaxSpeed, Minspeed, MercedesMaxSpeed);
			WheelRL.motorTorque = MercedesMaxSpeed * Accelerationvalue;
			WheelRR.motorTorque = MercedesMaxSpeed * Accelerationvalue;
		}
	}
	/// <summary>
	/// InverseLerp clamps speed to the 0–220 range. For example, speed 110 maps to 0.5, which puts
	/// the pin at 5 degrees.
	/// </summary>
	void displayspeed()
	{
		TextColor();
		Speedometer.text = speed.ToString();
		float desiredPosition = Mathf.Lerp(MinAngle, MaxAngle, Mathf.InverseLerp(0, 220, speed));
		SpeedoMeterPin.transform.eulerAngles = new Vector3(0, 0, desiredPosition);
	}
	/// <summary>
	/// Pitch is speed as a fraction of Topspeed. Volume follows that fraction only while it is
	/// below 0.9, and FixedUpdate then raises it by 0.05 per step.
	/// </summary>
	private void EngineSound()
	{
		CarSound.pitch = speed / Topspeed;
		if (CarSound.volume < .9f)
		{
			CarSound.volume = (speed / Topspeed);
		}
	}
	/// <summary>
	/// Each physics step at or above the model's threshold adds one point. For example, 50 points
	/// give 2.5, which Mathf.Round turns into 2, since it rounds halves to the even number. bonus
	/// is not reset in Start, so any inspector value carries into the total.
	/// </summary>
	private void BonusCalc()
	{
		if (gameObject.tag == "Fiat" && speed >= 100)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Honda" && speed >= 120)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Chevrolet" && speed >= 130)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Hyundai" && speed >= 155)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Porsche" && speed >= 165)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "AstonMartin" && speed >= 170)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Ferrari" && speed >= 180)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Mustang" && speed >= 195)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Lamborghini" && speed >= 215)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

		if (gameObject.tag == "Mercedes" && speed >= 230)
		{
			bonus += 1;
			BonusCashEarned = bonus / bonusdivider;
			BonusCashEarned = Mathf.Round(BonusCashEarned);
		}

	}
}
