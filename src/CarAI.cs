/*
 * Drives a computer-controlled car around a looped waypoint path using Unity wheel colliders.
 * Start collects the waypoints under Path and sets the scene's starting torque multiplier. Each
 * FixedUpdate then applies rear-wheel torque while SceneCanvas is active, steers toward the
 * current waypoint, eases the front wheels toward the target angle, and advances the waypoint. It
 * also casts seven short rays for obstacles and puts the car back on a waypoint when it has rolled
 * over or stayed blocked. Steering passes between methods through shared fields: Applysteer writes
 * newsteer, sensors adds extrasteer and sets the hurdle flags that Applysteer reads on the next
 * step.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
 
public class CarAI : MonoBehaviour
{
    /// <summary>
    /// Captured once in Start. StartingSpeed and SpeedMuliples compare its name against level
    /// names, so a car keeps the scene it started in.
    /// </summary>
    private Scene CurrentScene;

    /// <summary>
    /// These per-make values are static, so changing one at runtime changes it for every car of
    /// that make at once. applyspeed multiplies them by SpeedMultiplier to get motor torque.
    /// </summary>
    public static float FiatMaxSpeed = 140;
    public static float HondaMaxSpeed = 150;
    public static float ChevroletMaxSpeed = 160;
    public static float HyundaiMaxSpeed = 170;
    public static float PorscheMaxSpeed = 180;
    public static float AstonMartinMaxSpeed = 190;
    public static float FerrariMaxSpeed = 200;
    public static float MustangMaxSpeed = 210;
    public static float LamborghiniMaxSpeed = 220;
    public static float MercedesMaxSpeed = 230;

    public  Transform Path;
    /// <summary>
    /// Waypoints in the order GetComponentsInChildren returns them, which is depth-first. That
    /// order is the driving order, and the list wraps from its last entry back to index 0.
    /// </summary>
    private List<Transform> nodes = new List<Transform>();
    float maxsteerangle = 60;
    /// <summary>
    /// Index into nodes of the waypoint being steered toward. Checknodedistance advances it, and
    /// Applysteer aims at it.
    /// </summary>
    private int currentnode;
    /// <summary>
    /// Waypoint the car is sent back to after rolling over or being blocked too long. It stays 0
    /// until Checknodedistance first compares distances.
    /// </summary>
    private int NearestNode;
    /// <summary>
    /// Seconds spent in the current blocked state, summed from Time.deltaTime in sensors. It goes
    /// back to 0 when the blocking ends or a reset happens.
    /// </summary>
    float TimeCalc;

    public WheelCollider WheelRL, WheelRR, WheelFL, WheelFR;
    public GameObject wheelmeshFL, wheelmeshFR, wheelmeshRL,wheelmeshRR;
    float targetsteerangle;
    private float Resetter;

    /// <summary>
    /// Forward speed in km/h, computed from the front-left wheel inside applyspeed. It is compared
    /// against maxspeed to cut the torque.
    /// </summary>
    public float currentspeed;
    /// <summary>
    /// Scales the per-make torque. StartingSpeed sets its initial value per level, and
    /// SpeedMuliples lowers it over time and lifts it back up.
    /// </summary>
    float SpeedMultiplier;
    /// <summary>
    /// Last steering angle toward the waypoint, in degrees. It is only refreshed while no hurdle
    /// flag is set, so during avoidance sensors adds its offset to the last unobstructed value.
    /// </summary>
    float newsteer;
    /// <summary>
    /// Steering offset in degrees from the ray that hit. The last hitting ray in sensors' order
    /// wins.
    /// </summary>
    float extrasteer;
    /// <summary>
    /// Set fresh on every step by sensors. While any flag is true, Applysteer stops updating the
    /// waypoint steering.
    /// </summary>
    bool LeftHurdle;
    bool RightHurdle;
    bool MidHurdle;

    /// <summary>
    /// Speed in km/h from the rear-right wheel. It is used only for engine pitch and volume.
    /// </summary>
    float speed;
    /// <summary>
    /// Divisor for engine pitch. At 100 km/h, pitch is 100 / 200 = 0.5.
    /// </summary>
    float Topspeed=200.0f;
    /// <summary>
    /// Torque is cut once currentspeed reaches this value.
    /// </summary>
    float maxspeed = 250;
    /// <summary>
    /// Rate factor for the steering lerp. With a 0.02 s physics step, 0.02 × 15 = 0.3, so each step
    /// closes 30% of the gap.
    /// </summary>
    float turnspeed = 15;

    /// <summary>
    /// While this object is active, applyspeed runs and the car is driven. Steering, sensors and
    /// resets run regardless.
    /// </summary>
    public GameObject SceneCanvas;

    

    [Header("Sensors")]
    float sensorlength = 1;
    /// <summary>
    /// Ray lengths are in world units. The forward rays reach 1, the 45-degree rays reach 0.5, and
    /// the 90-degree side rays reach 0.2.
    /// </summary>
    float AngleSensorLength = 0.5f;
    float SideSensorLength = 0.2f;
    float MidSensorLength = 1f;
    /// <summary>
    /// Only the z and y components are used, as forward and upward offsets of the first ray origin
    /// from the car's position.
    /// </summary>
    public Vector3 sensorfrontposition = new Vector3(0,0,1.1f);
    /// <summary>
    /// Sideways offset of the side ray origins. Right is +0.35; left is reached by stepping back
    /// 0.7 from the right origin.
    /// </summary>
    float sidedistance = 0.35f;
    /// <summary>
    /// Yaw angles for the diagonal and side rays. A positive angle about transform.up turns forward
    /// toward the car's right, and a negative one toward its left.
    /// </summary>
    float anglesensor = 45;
    float anglesensor2 = 90;

    float CurrentNodeDistance ;
    float PreviousNodeDistance;

    AudioSource Audio;

    // Start is called before the first frame update
    void Start()
    {
        // Resetter is assigned here but not read anywhere in this class.
        Resetter = 3;
        // The scene must be captured before StartingSpeed runs, since StartingSpeed reads its
        // name.
        CurrentScene = SceneManager.GetActiveScene();
        TimeCalc = 0;
        StartingSpeed();
        // GetComponentsInChildren returns Path's own Transform as well as its descendants, and by
        // default leaves out inactive ones. The loop below drops Path itself.
        Transform[] pathtransforms = Path.GetComponentsInChildren<Transform>();
        // If Path has no active children, nodes stays empty, and the first nodes[currentnode]
        // access in FixedUpdate throws ArgumentOutOfRangeException.
        nodes = new List<Transform>();
        for(int i =0; i< pathtransforms.Length; i++)
        {
            if(pathtransforms[i] != Path.transform)
            {
                nodes.Add(pathtransforms[i]);
            }
        }
        Audio = GetComponent<AudioSource>();
        // The engine sound stays off until applyspeed first runs, which is the first physics step
        // with SceneCanvas active.
        Audio.enabled = false;
        Audio.volume = 2;
    }

    /// <summary>
    /// Call order matters here. Applysteer reads the hurdle flags from the previous step's sensors
    /// call. The targetsteerangle that sensors sets is eased onto the wheels by smoothsteerangle on
    /// the next step.
    /// </summary>
    private void FixedUpdate()
    {
        if(SceneCanvas.activeSelf == true)
        {
            applyspeed();

        }
        // This runs even when SceneCanvas is inactive, so the wheels keep turning toward the
        // waypoint while the car has no new torque.
        Applysteer();

       
        smoothsteerangle();
        
        Checknodedistance();
        sensors();
        ResetCarPosition();
        
        

        //visuals
        wheelmeshFL.transform.Rotate(WheelFL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        // rpm × 360 / 60 is degrees per second, and multiplying by deltaTime gives degrees for
        // this step. For example, 600 rpm gives 3600 °/s, which is 72° over a 0.02 s step.
        wheelmeshFR.transform.Rotate(WheelFR.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshRL.transform.Rotate(WheelRL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshRR.transform.Rotate(WheelRR.rpm * 360 / 60 * Time.deltaTime, 0, 0);


        // Keeps the mesh's x spin and z. Yaw is set to the collider's steer angle minus the mesh's
        // own z angle.
        wheelmeshFL.transform.localEulerAngles = new Vector3(wheelmeshFL.transform.localEulerAngles.x, WheelFL.steerAngle-wheelmeshFL.transform.localEulerAngles.z, wheelmeshFL.transform.localEulerAngles.z);
        wheelmeshFR.transform.localEulerAngles = new Vector3(wheelmeshFR.transform.localEulerAngles.x, WheelFR.steerAngle-wheelmeshFR.transform.localEulerAngles.z, wheelmeshFR.transform.localEulerAngles.z);

        //speedcalc
        speed = 2 * Mathf.PI * WheelRR.radius * WheelRR.rpm * 60 / 1000;


        //Audio
        if(Audio.volume < 1)
        {
            // Together with EngineSound, this changes the volume only while it is below 1. Once
            // the volume is at 1 or more, neither step alters it.
            Audio.volume += 0.05f;
        }

        EngineSound();
    }

    private void EngineSound()
    {
        // Pitch scales linearly with rear-wheel speed, so it is 0 at rest and 1 at 200 km/h.
        // Reverse wheel rpm gives a negative speed.
        Audio.pitch = speed / Topspeed;
        if(Audio.volume < 1)
        {
            // This overwrites the 0.05 increment made just before it. Below full volume, loudness
            // follows speed / Topspeed.
            Audio.volume = speed / Topspeed;
        }
    }


    /// <summary>
    /// Runs only on steps where SceneCanvas is active. The multiplier decay in SpeedMuliples is
    /// therefore paused while the canvas is hidden.
    /// </summary>
    private void applyspeed()
    {
        // The multiplier is updated before torque is computed, so this step's torque already uses
        // the decayed value.
        SpeedMuliples();
        Audio.enabled = true;

        // Uses the front-left wheel, while the speed field uses the rear-right wheel. The two can
        // differ when wheels slip.
        currentspeed = 2 * Mathf.PI * WheelFL.radius * WheelFL.rpm * 60 / 1000;
     
        
        // Torque on both rear wheels is the constant of the car's make, by its tag, times
        // SpeedMultiplier. The torque is set to zero once currentspeed reaches maxspeed.
        if (currentspeed < maxspeed)
        {
            // A tag that matches none of these branches leaves the rear torque at whatever it was
            // before. For example, an "EFerrari" car at multiplier 6 gets 200 × 6 = 1200 on each
            // rear wheel.
            if ( tag == "EFiat")
            {
                WheelRL.motorTorque = FiatMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = FiatMaxSpeed * SpeedMultiplier;
            }
            // Unlike the Fiat branch, the other branches skip setting torque when currentspeed is
            // exactly equal to the make's constant.
            if( tag == "EHonda"&& currentspeed != HondaMaxSpeed)
            {
                WheelRL.motorTorque = HondaMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = HondaMaxSpeed * SpeedMultiplier;
            }
            if (tag == "EChevrolet"&& currentspeed != ChevroletMaxSpeed)
            {
                WheelRL.motorTorque = ChevroletMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = ChevroletMaxSpeed * SpeedMultiplier;
            }
            if( tag == "EHyundai" && currentspeed != HyundaiMaxSpeed)
            {
                WheelRL.motorTorque = HyundaiMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = HyundaiMaxSpeed * SpeedMultiplier;
            }
            if ( tag == "EPorsche" &&currentspeed != PorscheMaxSpeed)
            {
                WheelRL.motorTorque = PorscheMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = PorscheMaxSpeed * SpeedMultiplier;
            }
            if ( tag == "EAstonMartin" &&currentspeed != AstonMartinMaxSpeed)
            {
                WheelRL.motorTorque = AstonMartinMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = AstonMartinMaxSpeed * SpeedMultiplier;
            }
            if (tag == "EFerrari" && currentspeed != FerrariMaxSpeed)
            {
                WheelRL.motorTorque = FerrariMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = FerrariMaxSpeed * SpeedMultiplier;
            }
            if (tag == "EMustang" && currentspeed != MustangMaxSpeed)
            {
                WheelRL.motorTorque = MustangMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = MustangMaxSpeed * SpeedMultiplier;
            }
            if (tag == "ELamborghini" && currentspeed != LamborghiniMaxSpeed)
            {
                WheelRL.motorTorque = LamborghiniMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = LamborghiniMaxSpeed * SpeedMultiplier;
            }
            if (tag == "EMercedes" && currentspeed != MercedesMaxSpeed)
            {
                WheelRL.motorTorque = MercedesMaxSpeed * SpeedMultiplier;
                WheelRR.motorTorque = MercedesMaxSpeed * SpeedMultiplier;
            }
        }
        else
        {
            WheelRL.motorTorque = 0;
            WheelRR.motorTorque = 0;
        }
        

    }

    /// <summary>
    /// Returns early while any obstacle flag from the last sensors call is set. In that case
    /// newsteer and targetsteerangle keep the values sensors gave them.
    /// </summary>
    private void Applysteer()
    {
        if(LeftHurdle ==true || RightHurdle == true || MidHurdle == true)
        {
            return;
        }
        Vector3 relativevector = transform.InverseTransformPoint(nodes[currentnode].position);
        // x / magnitude is the sine of the bearing to the waypoint in the car's frame, scaled to
        // at most ±60 degrees. For example, a node 10 ahead and 10 to the right gives 10 / 14.14 ×
        // 60 ≈ 42.4 degrees. A node at the car's exact position would divide by zero.
        newsteer = (relativevector.x / relativevector.magnitude)*maxsteerangle;
        targetsteerangle = newsteer;
    }

    private void Checknodedistance()
    {
        // A waypoint counts as reached within 15 units. At most one waypoint is passed per step.
        if (Vector3.Distance(transform.position, nodes[currentnode].position) < 15.0f)
            {
                // Wrapping from the last index to 0 is what makes the path a loop.
                if(currentnode == nodes.Count - 1)
                {
                    currentnode = 0;

                }
                else
                {
                    currentnode = currentnode + 1;
                }
            }
        CurrentNodeDistance = Vector3.Distance(transform.position, nodes[currentnode].position);
        // The path is a loop, so the waypoint before node 0 is the last one.
        int previousnode = (currentnode + nodes.Count - 1) % nodes.Count;
        PreviousNodeDistance = Vector3.Distance(transform.position, nodes[previousnode].position);
        // Only the current target and the waypoint before it are compared. NearestNode is never a
        // waypoint further along the path.
        if(CurrentNodeDistance < PreviousNodeDistance)
        {
            NearestNode = currentnode;
        }
        else if (PreviousNodeDistance < CurrentNodeDistance)
        {
            // If the previous waypoint is closer, NearestNode becomes that waypoint. When the
            // distances are equal, NearestNode is left unchanged.
            NearestNode = previousnode ;
        }
        
    }
    private void sensors()
    {
        RaycastHit hit;
        // The first ray origin is the car's position moved forward by sensorfrontposition.z and up
        // by sensorfrontposition.y.
        Vector3 sensorpoint= transform.position;
        sensorpoint += transform.forward * sensorfrontposition.z;
        sensorpoint += transform.up * sensorfrontposition.y;

        // Flags and offset are cleared on every step, so they describe only this step's ray hits.
        LeftHurdle = false;
        RightHurdle = false;
        MidHurdle = false;
        extrasteer = 0;
        

        // This is the centre forward ray, reaching MidSensorLength.
        if(Physics.Raycast(sensorpoint , transform.forward , out hit,MidSensorLength))
        {
            // A collider has a single tag, so at least one of the negated tests is true for any
            // hit. Every hit by this ray therefore passes, and the same applies to each ray below.
            if (hit.collider.CompareTag("SceneAssets")
                ||!hit.collider.CompareTag("Fiat")
                ||!hit.collider.CompareTag("Honda")
                ||!hit.collider.CompareTag("Chevrolet")
                ||!hit.collider.CompareTag("Hyundai")
                ||!hit.collider.CompareTag("Porsche")
                ||!hit.collider.CompareTag("AstonMartin")
                ||!hit.collider.CompareTag("Ferrari")
                ||!hit.collider.CompareTag("Mustang")
                ||!hit.collider.CompareTag("Lamborghini")
                ||!hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                // extrasteer was just reset to 0, so this branch runs on every centre hit.
                if (extrasteer == 0)
                {
                    MidHurdle = true;
                    Debug.DrawLine(sensorpoint, hit.point, Color.blue);
                    // The sign of the ±45 offset comes from the hit normal in the car's local frame.
                    Vector3 localnormal = transform.InverseTransformDirection(hit.normal);
                    // With a normal of (0.3, 0, -0.9) in the local frame, x > 0 gives +45. A
                    // normal with both x and z at or below 0 gives -45.
                    if (localnormal.x > 0 || localnormal.z > 0)
                    {
                        extrasteer = 45;
                    }
                    else
                    {
                        extrasteer = -45;
                    }
                }
            }
        }

        // The origin moves to the right side for the next three rays.
        sensorpoint +=  transform.right * sidedistance;
        
        // A right forward hit sets -30 and overwrites the centre ray's ±45.
        if (Physics.Raycast(sensorpoint , transform.forward , out hit, sensorlength))
        {
            if (   hit.collider.CompareTag("SceneAssets")
                || !hit.collider.CompareTag("Fiat")
                || !hit.collider.CompareTag("Honda")
                || !hit.collider.CompareTag("Chevrolet")
                || !hit.collider.CompareTag("Hyundai")
                || !hit.collider.CompareTag("Porsche")
                || !hit.collider.CompareTag("AstonMartin")
                || !hit.collider.CompareTag("Ferrari")
                || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini")
                || !hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                RightHurdle = true;
                Debug.DrawLine(sensorpoint, hit.point,Color.red);
                extrasteer = -30;
            }
        }
        
        // The diagonal ray is 45 degrees toward the right and 0.5 long. A hit replaces any earlier
        // offset with -15.
        if(Physics.Raycast(sensorpoint,Quaternion.AngleAxis(anglesensor,transform.up) * transform.forward,out hit, AngleSensorLength))
        {
            if (   hit.collider.CompareTag("SceneAssets")
                || !hit.collider.CompareTag("Fiat")
                || !hit.collider.CompareTag("Honda")
                || !hit.collider.CompareTag("Chevrolet")
                || !hit.collider.CompareTag("Hyundai")
                || !hit.collider.CompareTag("Porsche")
                || !hit.collider.CompareTag("AstonMartin")
                || !hit.collider.CompareTag("Ferrari")
                || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini")
                || !hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                RightHurdle = true;
                Debug.DrawLine(sensorpoint, hit.point,Color.red);
                extrasteer = -15;
            }
        }
        // The right-side ray points straight out at 90 degrees and is 0.2 long. A hit sets -10.
        if(Physics.Raycast(sensorpoint,Quaternion.AngleAxis(anglesensor2,transform.up) * transform.forward,out hit, SideSensorLength))
        {
            if ( hit.collider.CompareTag("SceneAssets")
                || !hit.collider.CompareTag("Fiat")
                || !hit.collider.CompareTag("Honda")
                || !hit.collider.CompareTag("Chevrolet")
                || !hit.collider.CompareTag("Hyundai")
                || !hit.collider.CompareTag("Porsche")
                || !hit.collider.CompareTag("AstonMartin")
                || !hit.collider.CompareTag("Ferrari")
                || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini")
                || !hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                RightHurdle = true;
                Debug.DrawLine(sensorpoint, hit.point,Color.red);
                extrasteer = -10;
            }
        }
        // Subtracting twice the side offset moves the origin from +0.35 to -0.35, which is the
        // left side.
        sensorpoint -= transform.right * sidedistance *2;
        // A left hit overwrites whatever the right rays set, so when both sides are blocked the
        // left values win.
        if(Physics.Raycast(sensorpoint , transform.forward , out hit, sensorlength))
        {
            if (    hit.collider.CompareTag("SceneAssets")
                || !hit.collider.CompareTag("Fiat")
                || !hit.collider.CompareTag("Honda")
                || !hit.collider.CompareTag("Chevrolet")
                || !hit.collider.CompareTag("Hyundai")
                || !hit.collider.CompareTag("Porsche")
                || !hit.collider.CompareTag("AstonMartin")
                || !hit.collider.CompareTag("Ferrari")
                || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini")
                || !hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                LeftHurdle = true;
                Debug.DrawLine(sensorpoint, hit.point,Color.green);
                extrasteer = 30;
            }
        }
        // The diagonal ray is 45 degrees toward the left. A hit sets +15.
        if(Physics.Raycast(sensorpoint,Quaternion.AngleAxis(-anglesensor,transform.up) * transform.forward,out hit, AngleSensorLength))
        {
            if (    hit.collider.CompareTag("SceneAssets")
                || !hit.collider.CompareTag("Fiat")
                || !hit.collider.CompareTag("Honda")
                || !hit.collider.CompareTag("Chevrolet")
                || !hit.collider.CompareTag("Hyundai")
                || !hit.collider.CompareTag("Porsche")
                || !hit.collider.CompareTag("AstonMartin")
                || !hit.collider.CompareTag("Ferrari")
                || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini")
                || !hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                LeftHurdle = true;
                Debug.DrawLine(sensorpoint, hit.point,Color.green);
                extrasteer = 15;
            }
        }
        // Subtracting the backward vector moves the origin 2 units further forward. The left-side
        // ray therefore starts ahead of where the right-side ray started.
        sensorpoint -= ( -transform.forward) *2;
        // The left-side ray points straight out at 90 degrees and is 0.2 long. A hit sets +10, and
        // as the last ray it has the final say on the offset.
        if(Physics.Raycast(sensorpoint,Quaternion.AngleAxis(-anglesensor2,transform.up) * transform.forward,out hit, SideSensorLength))
        {
            if ( hit.collider.CompareTag("SceneAssets")
                || !hit.collider.CompareTag("Fiat")
                || !hit.collider.CompareTag("Honda")
                || !hit.collider.CompareTag("Chevrolet")
                || !hit.collider.CompareTag("Hyundai")
                || !hit.collider.CompareTag("Porsche")
                || !hit.collider.CompareTag("AstonMartin")
                || !hit.collider.CompareTag("Ferrari")
                || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini")
                || !hit.collider.CompareTag("Mercedes")
                || !hit.collider.CompareTag("EFiat")
                || !hit.collider.CompareTag("EHonda")
                || !hit.collider.CompareTag("EChevrolet")
                || !hit.collider.CompareTag("EHyundai")
                || !hit.collider.CompareTag("EPorsche")
                || !hit.collider.CompareTag("EAstonMartin")
                || !hit.collider.CompareTag("Eferrari")
                || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini")
                || !hit.collider.CompareTag("EMercedes")
                || !hit.collider.CompareTag("T Fiat")
                || !hit.collider.CompareTag("T Honda")
                || !hit.collider.CompareTag("T Chev")
                || !hit.collider.CompareTag("T Hyun")
                || !hit.collider.CompareTag("T Por")
                || !hit.collider.CompareTag("T Aston")
                || !hit.collider.CompareTag("T ferr")
                || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo")||!hit.collider.CompareTag("T Mercedes"))
            {
                LeftHurdle = true;
                Debug.DrawLine(sensorpoint, hit.point,Color.green);
                extrasteer = 10;
            }
        }
        if (LeftHurdle == true || RightHurdle == true || MidHurdle == true)
        {
            // The offset is added to the waypoint angle from the last unobstructed step. For
            // example, newsteer 20 with a left forward hit gives 20 + 30 = 50 degrees.
            targetsteerangle = newsteer + extrasteer;
        }

        // TimeCalc grows by one deltaTime in each blocked frame, and starts again from 0 once the
        // car is free.
        if (LeftHurdle == true && RightHurdle == true&& MidHurdle == true)
        {
            // In FixedUpdate, Time.deltaTime is the fixed step. With 0.02 s steps, the reset comes
            // after 500 blocked steps in a row.
            TimeCalc += Time.deltaTime;
            // After 10 seconds of blocking, the car is moved to NearestNode and
            // StartingSpeed restores the level's starting multiplier.
            if(TimeCalc >= 10)
            {
                transform.position = nodes[NearestNode].transform.position;
                transform.rotation = nodes[NearestNode].transform.rotation;
                TimeCalc = 0;
                StartingSpeed();
            }

        }
        else if (RightHurdle == true && MidHurdle == true)
        {
            // Centre and right blocked counts toward the same timer. Left and right blocked
            // without the centre, or the centre alone, fall to the final branch and clear the
            // timer.
            TimeCalc += Time.deltaTime;
            if(TimeCalc >= 10)
            {
                transform.position = nodes[NearestNode].transform.position;
                transform.rotation = nodes[NearestNode].transform.rotation;
                TimeCalc = 0;
                StartingSpeed();
            }
        }
        else if (LeftHurdle == true && MidHurdle == true)
        {
            TimeCalc += Time.deltaTime;
            if(TimeCalc >= 10)
            {
                transform.position = nodes[NearestNode].transform.position;
                transform.rotation = nodes[NearestNode].transform.rotation;
                TimeCalc = 0;
                StartingSpeed();
            }
        }
        else
        {
            TimeCalc = 0;
            return;
        }

    }
    private void smoothsteerangle()
    {
        // Each step moves the angle a fixed fraction toward the target. For example, with t = 0.3,
        // going from 0 to a target of 40 gives 12, then 20.4, then about 26.3.
        WheelFL.steerAngle = Mathf.Lerp(WheelFL.steerAngle, targetsteerangle, Time.deltaTime *turnspeed);
        WheelFR.steerAngle = Mathf.Lerp(WheelFR.steerAngle, targetsteerangle, Time.deltaTime *turnspeed);
    }

    /// <summary>
    /// Sends the car back to the waypoint stored in NearestNode, with that waypoint's position and
    /// rotation, once the car has rolled more than 50 degrees to either side.
    /// </summary>
    private void ResetCarPosition()
    {
        // eulerAngles.z lies in [0, 360), so this range is a roll beyond 50 degrees either way.
        // For example, 320 is a 40-degree roll to the other side and is left alone. There is no
        // timer here, so the move happens on the first step the roll is detected.
        if(transform.eulerAngles.z > 50 && transform.eulerAngles.z < 310)
        {
            transform.position = nodes[NearestNode].transform.position;
            transform.rotation = nodes[NearestNode].transform.rotation;

        }
    }

    /// <summary>
    /// Called in Start and after each stuck reset. It overwrites any value that SpeedMuliples has
    /// decayed or lifted.
    /// </summary>
    private void StartingSpeed()
    {
        
        // 6 is kept for any level named in none of the lists below.
        SpeedMultiplier = 6;

        if (CurrentScene.name == "Level_07")
        {
            SpeedMultiplier = 2.5f;
        }
        // Checks run in order and later matches overwrite earlier ones. Level_52 is also in the 7
        // list, so it ends at 7.
        if (CurrentScene.name == "Level_04"|| CurrentScene.name == "Level_12" || CurrentScene.name == "Level_13" || CurrentScene.name == "Level_52")
        {
            SpeedMultiplier = 3f;
        }
        if(CurrentScene.name == "Level_08" || CurrentScene.name == "Level_09" || CurrentScene.name == "Level_15" || CurrentScene.name == "Level_16" || CurrentScene.name == "Level_17" || CurrentScene.name == "Level_21" || CurrentScene.name == "Level_22" || CurrentScene.name == "Level_24" || CurrentScene.name == "Level_29" || CurrentScene.name == "Level_35" || CurrentScene.name == "Level_36" || CurrentScene.name == "Level_40")
        {
            SpeedMultiplier = 4f;
        }
        // Level_40 also matched the 4 list above, so it ends at 5.5.
        if(CurrentScene.name == "Level_27" || CurrentScene.name == "Level_40" || CurrentScene.name == "Level_50")
        {
            SpeedMultiplier = 5.5f;
        }
        if(CurrentScene.name == "Level_52" || CurrentScene.name == "Level_64" || CurrentScene.name == "Level_66" || CurrentScene.name == "Level_67" || CurrentScene.name == "Level_68" || CurrentScene.name == "Level_71" || CurrentScene.name == "Level_72")
        {
            SpeedMultiplier = 7f;
        }
    }

    /// <summary>
    /// Runs once per applyspeed call. It lowers the multiplier at 0.5 per second while it is above
    /// 1.7, so from 6 the fall takes (6 - 1.7) / 0.5 = 8.6 seconds of driving.
    /// </summary>
    private void SpeedMuliples()
    {
        if(SpeedMultiplier >1.7)
        {
            SpeedMultiplier -= 0.5f * Time.deltaTime;
        }
        // For these levels a second decrement stacks on the first, giving 1.0 per second above
        // 1.7. Between 1.7 and 1.6 only this one applies, so they settle near 1.6.
        if(CurrentScene.name == "Level_01" || CurrentScene.name == "Level_02" || CurrentScene.name == "Level_06" || CurrentScene.name == "Level_12" || CurrentScene.name == "Level_13")
        {
            if(SpeedMultiplier >1.6f)
            {
                SpeedMultiplier -= 0.5f * Time.deltaTime;
            }
        }
        // These levels settle near 1.5 by the same stacking. Level_07 and Level_08 also appear in
        // the lift lists below, so they never stay that low.
        if(CurrentScene.name == "Level_05" || CurrentScene.name == "Level_07" || CurrentScene.name == "Level_08")
        {
            if(SpeedMultiplier >1.5f)
            {
                SpeedMultiplier -= 0.5f * Time.deltaTime;
            }
        }

        // For a listed level, dropping below 1.7 lifts the multiplier straight to that level's
        // value. The decay then starts again, so it cycles between just under 1.7 and the level's
        // value. For example, Level_18 repeats 1.9 down to below 1.7 about every 0.4 seconds.
        if ( SpeedMultiplier <1.7f)
        {
            if(CurrentScene.name == "Level_18")
            {
                SpeedMultiplier = 1.9f;
            }
            if(CurrentScene.name == "Level_34" || CurrentScene.name == "Level_36")
            {
                SpeedMultiplier = 2.9f;
            }
            if(CurrentScene.name == "Level_25")
            {
                SpeedMultiplier = 2.1f;
            }
            if(CurrentScene.name == "Level_10")
            {
                SpeedMultiplier = 2.25f;
            }
            if(CurrentScene.name == "Level_26")
            {
                SpeedMultiplier = 2.3f;
            }
            if(CurrentScene.name == "Level_16")
            {
                SpeedMultiplier = 2.5f;
            }
            // Level_08 decays at the doubled rate, so from 2.6 it drops back under 1.7 in about
            // 0.9 seconds before being lifted again.
            if(CurrentScene.name == "Level_08")
            {
                SpeedMultiplier = 2.6f;
            }
            if(CurrentScene.name == "Level_54")
            {
                SpeedMultiplier = 2.65f;
            }
            if(CurrentScene.name == "Level_17"|| CurrentScene.name == "Level_42" || CurrentScene.name == "Level_50")
            {
                SpeedMultiplier = 2.75f;
            }
            if(CurrentScene.name == "Level_46")
            {
                SpeedMultiplier = 2.85f;
            }
            if(CurrentScene.name == "Level_07" || CurrentScene.name == "Level_09" || CurrentScene.name == "Level_20" || CurrentScene.name == "Level_21"|| CurrentScene.name == "Level_45")
            {
                SpeedMultiplier = 3f;
            }
            if(CurrentScene.name == "Level_58")
            {
                SpeedMultiplier = 3.25f;
            }
            if(CurrentScene.name == "Level_62" || CurrentScene.name == "Level_66")
            {
                SpeedMultiplier = 3.4f;
            }
            if(CurrentScene.name == "Level_23" || CurrentScene.name == "Level_27")
            {
                SpeedMultiplier = 3.5f;
            }
            if(CurrentScene.name == "Level_37")
            {
                SpeedMultiplier = 3.7f;
            }
            if(CurrentScene.name == "Level_19" || CurrentScene.name == "Level_22" || CurrentScene.name == "Level_24" || CurrentScene.name == "Level_38" || CurrentScene.name == "Level_52" || CurrentScene.name == "Level_70")
            {
                SpeedMultiplier = 3.8f;
            }
            if(CurrentScene.name == "Level_28" || CurrentScene.name == "Level_30" || CurrentScene.name == "Level_32" || CurrentScene.name == "Level_43")
            {
                SpeedMultiplier = 4f;
            }
            // Level_40 starts at 5.5 from StartingSpeed and, once it has fallen under 1.7, cycles
            // back from 4.3.
            if(CurrentScene.name == "Level_29" || CurrentScene.name == "Level_35"|| CurrentScene.name == "Level_39" || CurrentScene.name == "Level_40")
            {
                SpeedMultiplier = 4.3f;
            }
            if(CurrentScene.name == "Level_44" || CurrentScene.name == "Level_55" || CurrentScene.name == "Level_56" || CurrentScene.name == "Level_63")
            {
                SpeedMultiplier = 4.6f;
            }
            if(CurrentScene.name == "Level_48" || CurrentScene.name == "Level_60")
            {
                SpeedMultiplier = 4.65f;
            }
            if(CurrentScene.name == "Level_64")
            {
                SpeedMultiplier = 4.9f;
            }
            if(CurrentScene.name == "Level_68")
            {
                SpeedMultiplier = 5.1f;
            }
            // Levels in none of these lists keep decaying until they sit at or just under 1.7. The
            // amount below depends on how far the last 0.5 × deltaTime step went past 1.7.
            if(CurrentScene.name == "Level_67" || CurrentScene.name == "Level_71" ||CurrentScene.name == "Level_72" )
            {
                SpeedMultiplier = 6.1f;
            }
            
        }
    }
}
