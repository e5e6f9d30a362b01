/*
 * Drives one AI traffic car around a closed loop of path nodes using wheel colliders. Start
 * chooses the path object from the car's tag, copies its child transforms into nodes and begins at
 * the node given by the spawner. Each physics step sets rear-wheel torque and steers the front
 * wheels toward the current node, moving on to the next node when close. It then casts forward,
 * angled and side rays that override the steering, and moves the car back onto its nearest node if
 * it stays blocked or rolls over. Hurdle flags and targetsteerangle set by sensors are read by the
 * next step's Applysteer, so the call order in FixedUpdate matters.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
public class TrafficCarAI : MonoBehaviour
{
    /// <summary>
    /// Static, so every traffic car shares it: each car's Start overwrites it with its own spawn
    /// node's pose, and the last car to start wins.
    /// </summary>
    public static Vector3 SpawnPosition;
    public static Quaternion SpawnRotation;

    /// <summary>
    /// Index into the raw transform array of the path, where index 0 is the path object itself, so
    /// node k of the list sits at index k + 1.
    /// </summary>
    private int SpawnNode;

    public GameObject Path;
    public WheelCollider WheelRL;
    public WheelCollider WheelRR;
    public WheelCollider WheelFL;
    public WheelCollider WheelFR;

    public GameObject wheelmeshFL;
    public GameObject wheelmeshFR;
    public GameObject wheelmeshRL;
    public GameObject wheelmeshRR;
    /// <summary>
    /// Angle the front wheels ease toward. Applysteer writes it toward the node, and sensors writes
    /// it as node steer plus avoidance.
    /// </summary>
    private float targetsteerangle;
    public float currentspeed;
    public static Scene CurrentScene;
    /// <summary>
    /// Last steer computed toward the current node. It is kept so sensors can add extrasteer to it,
    /// even in steps where Applysteer returned early and left it stale.
    /// </summary>
    private float newsteer;
    /// <summary>
    /// Avoidance offset in degrees, cleared at each sensors call. When several rays hit, the one
    /// checked last wins, in the order middle, right front, right 45, right 90, left front, left
    /// 45, left 90.
    /// </summary>
    private float extrasteer;
    private bool LeftHurdle;
    private bool RightHurdle;
    private bool MidHurdle;
    private float speed;
    private float CurrentNodeDistance;
    private float PreviousNodeDistance;
    private AudioSource Audio;
    private List<Transform> nodes = new List<Transform>();
    /// <summary>
    /// Arrival radius: once the car is nearer than this to its current node, it targets the next
    /// one. Start sets it to 10.
    /// </summary>
    private float NodeDistance;
    /// <summary>
    /// Index into nodes of the node being steered at. It wraps from the last index back to 0.
    /// </summary>
    private int currentnode;
    /// <summary>
    /// Node used for resets. It starts at 0, and Checknodedistance sets it to whichever of the
    /// current and previous nodes is closer.
    /// </summary>
    private int NearestNode;
    private GameObject Player;
    /// <summary>
    /// Seconds the car has spent blocked in consecutive steps, as counted in sensors.
    /// </summary>
    private float TimeCalc;

    /// <summary>
    /// Steer at full deflection: a node straight out to the side gives 60 degrees.
    /// </summary>
    private float maxsteerangle = 60f;
    /// <summary>
    /// Lerp rate for steering. With the default 0.02 s physics step, each step closes 0.02 * 15 =
    /// 30% of the gap to the target angle.
    /// </summary>
    private float turnspeed = 15;
    /// <summary>
    /// Speed cap in the units applyspeed derives from wheel rpm. EngineSound also divides by it for
    /// pitch and volume.
    /// </summary>
    private float maxspeed = 120;
    /// <summary>
    /// Torque multiplier. Start overwrites it with 4 and FixedUpdate decays it, so a freshly
    /// spawned car pulls hard.
    /// </summary>
    private float SpeedMultiplier = 1.85f;

    [Header("Sensors")]
    private float sensorlength = 1f;
    private float AngleSensorLength = 0.2f;
    private float SideSensorLength = 0.1f;
    private float MidSensorLength = 0.5f;
    /// <summary>
    /// Offset from the car's origin where the rays start, forward by z and up by y. The x component
    /// is not used.
    /// </summary>
    public Vector3 sensorfrontposition = new Vector3(0f, 0f, 1.1f);
    /// <summary>
    /// Sideways shift of the left and right ray origins from the centre line.
    /// </summary>
    private float sidedistance = 0.15f;
    /// <summary>
    /// Yaw of the angled rays, applied positive for the right set and negative for the left set.
    /// anglesensor2 is the yaw of the side rays.
    /// </summary>
    private float anglesensor = 45;
    private float anglesensor2 = 90;

    private void Awake()
    {
        // Read in Awake, so the car captures the spawner's value at the moment it is instantiated,
        // before a later spawn changes it.
        SpawnNode = TrafficSpawner.SpawnNodeNumber;
    }

    private void Start()
    {
        // Static and shared by all cars; each Start stores the active scene here.
        CurrentScene = SceneManager.GetActiveScene();

        NodeDistance = 10f;
        SpeedMultiplier = 4;

        // Tags in the first group take the TTCWR path and the second group the TTCWL path. Any
        // other tag keeps the Path set in the Inspector, and if Path ends up null,
        // GetComponentsInChildren below throws a NullReferenceException.
        if (tag == "T Fiat" || tag == "T Chev" || tag == "T Por" || tag == "T ferr" || tag == "T lambo")
        {
            Path = GameObject.FindWithTag("TTCWR");
        }
        if (tag == "T Honda" || tag == "T Hyun" || tag == "T Aston" || tag == "T Mustang" || tag == "T Mercedes")
        {
            Path = GameObject.FindWithTag("TTCWL");
        }

        Audio = GetComponent<AudioSource>();
        Audio.volume = 1f;
        TimeCalc = 0;

        // The array starts with the path object's own transform, followed by its descendants in
        // hierarchy order, so grandchildren also become nodes.
        Transform[] pathtransform = Path.GetComponentsInChildren<Transform>();
        nodes = new List<Transform>();

        // Every node is kept, so the loop wraps back to the path's first child; the car sets off
        // from its spawn node.
        for (int i = 0; i < pathtransform.Length; i++)
        {
            if (pathtransform[i] != Path.transform)
            {
                nodes.Add(pathtransform[i]);
            }
        }
        // Because the parent is at index 0, pathtransform[SpawnNode] is nodes[SpawnNode - 1]. For
        // example, SpawnNode 5 takes its spawn pose from nodes[4], and the car first targets
        // nodes[4]. SpawnNode 0 reads the path object's own pose and clamps currentnode to 0.
        currentnode = Mathf.Max(SpawnNode - 1, 0);
        SpawnPosition = pathtransform[SpawnNode].position;
        SpawnRotation = pathtransform[SpawnNode].rotation;
    }

    private void FixedUpdate()
    {
        // Decays from 4 at 0.5 per second, so torque falls from 120 * 4 = 480 to about 120 * 1.7 =
        // 204 over roughly 4.6 seconds and then holds. The last step can leave it just under 1.7.
        if (SpeedMultiplier > 1.7)
        {
            SpeedMultiplier -= 0.5f * Time.deltaTime;
        }

        // Order matters here. Applysteer reads hurdle flags from the previous step's sensors call,
        // and the steer that sensors sets in this step is only smoothed into the wheels on the
        // next step.
        applyspeed();
        Applysteer();
        smoothsteerangle();
        Checknodedistance();
        sensors();
        ResetCarPosition();

        // rpm * 360 / 60 is degrees per second; times deltaTime it is the spin of this step.
        wheelmeshFL.transform.Rotate(WheelFL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshFR.transform.Rotate(WheelFR.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshRL.transform.Rotate(WheelRL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshRR.transform.Rotate(WheelRR.rpm * 360 / 60 * Time.deltaTime, 0, 0);

        wheelmeshFL.transform.localEulerAngles = new Vector3(wheelmeshFL.transform.localEulerAngles.x, WheelFL.steerAngle - wheelmeshFL.transform.localEulerAngles.z, wheelmeshFL.transform.localEulerAngles.z);
        wheelmeshFR.transform.localEulerAngles = new Vector3(wheelmeshFR.transform.localEulerAngles.x, WheelFR.steerAngle - wheelmeshFR.transform.localEulerAngles.z, wheelmeshFR.transform.localEulerAngles.z);

        // Circumference times rpm times 60 gives distance per hour, and dividing by 1000 turns
        // metres into kilometres. For example, radius 0.3 and 500 rpm give 1.885 * 500 * 60 / 1000
        // ≈ 56.5. This uses the rear right wheel, while applyspeed uses the front left.
        speed = (2 * Mathf.PI * WheelRR.radius * WheelRR.rpm * 60) / 1000;
        if (Audio.volume < 1)
        {
            Audio.volume = Audio.volume + 0.05f;
        }
        EngineSound();

    }

    /// <summary>
    /// Only logs the other object, and only when its name (not its tag) equals one of the traffic
    /// car names. The collision has no effect on driving.
    /// </summary>
    private void OnCollisionEnter(Collision collision)
    {
        if (collision.gameObject.name == "T Fiat" || collision.gameObject.name == "T Chev" || collision.gameObject.name == "T Por" || collision.gameObject.name == "T ferr" || collision.gameObject.name == "T lambo"
        || collision.gameObject.name == "T Honda" || collision.gameObject.name == "T Hyun" || collision.gameObject.name == "T Aston" || collision.gameObject.name == "T Mustang" || collision.gameObject.name == "T Mercedes")
        {

            Debug.Log(collision.gameObject);
        }
    }
    void EngineSound()
    {
        // Pitch and volume both follow the speed ratio; for example, a speed of 60 against 120
        // gives 0.5 for each.
        Audio.pitch = speed / maxspeed;
        Audio.volume = speed / maxspeed;
    }
    private void applyspeed()
    {

        // Same rpm-to-speed conversion as speed, but taken from the front left wheel, which
        // receives no torque.
        currentspeed = (2 * Mathf.PI * WheelFL.radius * WheelFL.rpm * 60) / 1000;

        // Torque is cut once the car reaches maxspeed.
        if (currentspeed < maxspeed)
        {
            // Only the rear colliders get torque, 120 * SpeedMultiplier, which is 480 just after
            // spawn.
            WheelRL.motorTorque = maxspeed * SpeedMultiplier;
            WheelRR.motorTorque = maxspeed * SpeedMultiplier;
        }
        else
        {
            WheelRL.motorTorque = 0;
            WheelRR.motorTorque = 0;
        }
    }

    private void Applysteer()
    {
        // While any flag from the last sensors call is set, targetsteerangle keeps the avoidance
        // value and newsteer is not refreshed.
        if (LeftHurdle == true || RightHurdle == true || MidHurdle == true)
        {
            return;
        }

        Vector3 relativevector = transform.InverseTransformPoint(nodes[currentnode].position);
        // x over distance is the sine of the bearing to the node, so steer scales from -60 to 60.
        // A node 45 degrees to the right gives 0.707 * 60 ≈ 42.4 degrees, and one straight ahead
        // gives 0.
        newsteer = (relativevector.x / relativevector.magnitude) * maxsteerangle;
        targetsteerangle = newsteer;
    }

    private void Checknodedistance()
    {
        // Advances at most one node per step. The distance and nearest-node checks below then use
        // the new current node.
        if (Vector3.Distance(gameObject.transform.position, nodes[currentnode].position) < NodeDistance)
        {
            if (currentnode == nodes.Count - 1)
            {
                currentnode = 0;
            }
            else
            {
                currentnode = currentnode + 1;
            }
        }
        CurrentNodeDistance = Vector3.Distance(transform.position, nodes[currentnode].position);
        // The path is a loop, so the node before node 0 is the last one.
        int previousnode = (currentnode + nodes.Count - 1) % nodes.Count;
        PreviousNodeDistance = Vector3.Distance(transform.position, nodes[previousnode].position);

        // On an exact tie neither branch runs, and NearestNode keeps its old value.
        if (CurrentNodeDistance < PreviousNodeDistance)
        {
            NearestNode = currentnode;
        }
        else if (PreviousNodeDistance < CurrentNodeDistance)
        {
            NearestNode = previousnode;
        }
    }

    private void sensors()
    {
        RaycastHit hit;
        // Ray origin: the car position moved forward by sensorfrontposition.z and up by .y, and
        // later shifted sideways for the side sets.
        Vector3 sensorstartpos = transform.position;
        sensorstartpos += transform.forward * sensorfrontposition.z;
        sensorstartpos += transform.up * sensorfrontposition.y;
        // Clearing first means a hurdle drops out in the step its ray stops hitting, which also
        // resets the blocked timer below.
        LeftHurdle = false;
        RightHurdle = false;
        MidHurdle = false;
        extrasteer = 0;

        // Middle ray, cast straight ahead for 0.5 units.
        if (Physics.Raycast(sensorstartpos, transform.forward, out hit, MidSensorLength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                if (extrasteer == 0)
                {
                    MidHurdle = true;
                    Debug.DrawLine(sensorstartpos, hit.point, Color.blue);
                    // The turn direction comes from the hit normal in the car's local frame.
                    Vector3 localnormal = transform.InverseTransformDirection(hit.normal);
                    // With the normal in the car's frame, a positive x or z component gives +45,
                    // otherwise -45. For example, a wall squarely ahead has a normal of about (0,
                    // 0, -1) and gives -45.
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
        // Right set: the origin is shifted 0.15 to the right and the front ray is 1 unit long.
        sensorstartpos += transform.right * sidedistance;
        if (Physics.Raycast(sensorstartpos, transform.forward, out hit, sensorlength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                RightHurdle = true;
                Debug.DrawLine(sensorstartpos, hit.point, Color.red);
                extrasteer = -30;
            }
        }

        // Yawed 45 degrees about the car's up axis, toward its right, with length 0.2.
        if (Physics.Raycast(sensorstartpos, Quaternion.AngleAxis(anglesensor, transform.up) * transform.forward, out hit, AngleSensorLength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                RightHurdle = true;
                Debug.DrawLine(sensorstartpos, hit.point, Color.red);
                extrasteer = -15;
            }
        }
        // Yawed 90 degrees, straight out to the right, with length 0.1.
        if (Physics.Raycast(sensorstartpos, Quaternion.AngleAxis(anglesensor2, transform.up) * transform.forward, out hit, SideSensorLength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                RightHurdle = true;
                Debug.DrawLine(sensorstartpos, hit.point, Color.red);
                extrasteer = -10;
            }
        }

        // Subtracting twice the shift moves the origin from 0.15 right of centre to 0.15 left for
        // the left set.
        sensorstartpos -= transform.right * sidedistance * 2;
        if (Physics.Raycast(sensorstartpos, transform.forward, out hit, sensorlength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                LeftHurdle = true;
                Debug.DrawLine(sensorstartpos, hit.point, Color.green);
                extrasteer = 30;
            }
        }

        // Mirror of the right angled ray, yawed -45 degrees.
        if (Physics.Raycast(sensorstartpos, Quaternion.AngleAxis(-anglesensor, transform.up) * transform.forward, out hit, AngleSensorLength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                LeftHurdle = true;
                Debug.DrawLine(sensorstartpos, hit.point, Color.green);
                extrasteer = 15;
            }
        }

        // Subtracting -forward * 2 moves the origin 2 units forward before the left side ray is
        // cast.
        sensorstartpos -= -transform.forward * 2;
        if (Physics.Raycast(sensorstartpos, Quaternion.AngleAxis(-anglesensor2, transform.up) * transform.forward, out hit, SideSensorLength))
        {
            if (hit.collider.CompareTag("SceneAssets") || !hit.collider.CompareTag("Fiat") || !hit.collider.CompareTag("Honda") || !hit.collider.CompareTag("Chevrolet") || !hit.collider.CompareTag("Hyundai") ||
                !hit.collider.CompareTag("Porsche") || !hit.collider.CompareTag("AstonMartin") || !hit.collider.CompareTag("Ferrari") || !hit.collider.CompareTag("Mustang")
                || !hit.collider.CompareTag("Lamborghini") || !hit.collider.CompareTag("Mercedes") || !hit.collider.CompareTag("EFiat") || !hit.collider.CompareTag("EHonda") || !hit.collider.CompareTag("EChevrolet") || !hit.collider.CompareTag("EHyundai") ||
                !hit.collider.CompareTag("EPorsche") || !hit.collider.CompareTag("EAstonMartin") || !hit.collider.CompareTag("Eferrari") || !hit.collider.CompareTag("EMustang")
                || !hit.collider.CompareTag("ELamborghini") || !hit.collider.CompareTag("EMercedes") || !hit.collider.CompareTag("T Fiat") || !hit.collider.CompareTag("T Honda") || !hit.collider.CompareTag("T Chev") || !hit.collider.CompareTag("T Hyun") ||
                !hit.collider.CompareTag("T Por") || !hit.collider.CompareTag("T Aston") || !hit.collider.CompareTag("T ferr") || !hit.collider.CompareTag("T Mustang")
                || !hit.collider.CompareTag("T lambo") || !hit.collider.CompareTag("T Mercedes"))
            {
                LeftHurdle = true;
                Debug.DrawLine(sensorstartpos, hit.point, Color.green);
                extrasteer = 10;
            }
        }

        // Any hurdle replaces the path steer with the last node steer plus the offset. For
        // example, newsteer 10 with a left front hit gives 10 + 30 = 40.
        if (LeftHurdle == true || RightHurdle == true || MidHurdle == true)
        {
            targetsteerangle = newsteer + extrasteer;
        }

        // The timer grows by one deltaTime in each blocked step and starts again from 0 once the
        // car is free.
        if (LeftHurdle == true && RightHurdle == true && MidHurdle == true)
        {
            TimeCalc += Time.deltaTime;

            // 10 seconds of blocked sensors moves the car to NearestNode's position and rotation.
            if (TimeCalc >= 10)
            {
                // The node's rotation is copied as well, so the node's own orientation decides
                // which way the car faces after a reset.
                transform.position = nodes[NearestNode].transform.position;
                transform.rotation = nodes[NearestNode].transform.rotation;
                TimeCalc = 0;
            }
        }
        else if (RightHurdle == true && MidHurdle == true)
        {
            // Right plus middle, and left plus middle below, feed the same timer. Left and right
            // without the middle ray fall to the else and reset it. At 50 physics steps per
            // second, 10 seconds is 500 blocked steps in a row.
            TimeCalc += Time.deltaTime;

            if (TimeCalc >= 10)
            {
                transform.position = nodes[NearestNode].transform.position;
                transform.rotation = nodes[NearestNode].transform.rotation;
                TimeCalc = 0;
            }
        }
        else if (LeftHurdle == true && MidHurdle == true)
        {
            TimeCalc += Time.deltaTime;

            if (TimeCalc >= 10)
            {
                transform.position = nodes[NearestNode].transform.position;
                transform.rotation = nodes[NearestNode].transform.rotation;
                TimeCalc = 0;
            }
        }
        else
        {
            TimeCalc = 0;
        }
    }

    private void smoothsteerangle()
    {
        // Lerp with t = deltaTime * turnspeed moves a fixed fraction of the remaining gap each
        // step, so steering eases in rather than snapping. A t above 1 would land exactly on the
        // target.
        WheelFL.steerAngle = Mathf.Lerp(WheelFL.steerAngle, targetsteerangle, Time.deltaTime * turnspeed);
        WheelFR.steerAngle = Mathf.Lerp(WheelFR.steerAngle, targetsteerangle, Time.deltaTime * turnspeed);
    }
    private void ResetCarPosition()
    {
        // A car rolled more than 50 degrees to either side is put back on its nearest node.
        if (transform.eulerAngles.z > 50 && transform.eulerAngles.z < 310)
        {
            // Runs every step with no timer. The node's rotation replaces the roll, so the car
            // passes the next check unless the node itself is rolled.
            transform.position = nodes[NearestNode].transform.position;
            transform.rotation = nodes[NearestNode].transform.rotation;
        }
    }
}
