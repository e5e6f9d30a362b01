/*
 * Drives a traffic car around a loop of waypoints taken from the children of Path, using wheel
 * colliders for torque and steering. Each FixedUpdate runs in a fixed order: set drive torque from
 * the measured speed, aim at the current node, ease the front wheels toward that aim, advance the
 * node when close, then cast obstacle rays that may override the aim and reverse the torque.
 * Because the sensors run last, their hurdle flags and steering target carry into the next step,
 * where Applysteer sees the flags and leaves the target alone. The wheel meshes are then turned to
 * follow the colliders.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class CarTraffic : MonoBehaviour
{
    public Transform Path;
    /// <summary>
    /// Index into nodes of the waypoint being driven toward; Checknodedistance wraps it back to 0
    /// after the last node.
    /// </summary>
    private int currentnode;
       
    public WheelCollider WheelRL;
    public WheelCollider WheelRR;
    public WheelCollider WheelFL;
    public WheelCollider WheelFR;
    public GameObject wheelmeshFL;
    public GameObject wheelmeshFR;
    public GameObject wheelmeshRL;
    public GameObject wheelmeshRR;
    /// <summary>
    /// Angle the front wheels are eased toward each step; Applysteer writes it when no hurdle is
    /// flagged, and sensors writes it when one is.
    /// </summary>
    private float targetsteerangle=0;
    /// <summary>
    /// Derived from the front-left wheel rpm in applyspeed and compared with maxspeed to decide
    /// whether to drive.
    /// </summary>
    public float currentspeed;
    /// <summary>
    /// Node-following angle from the last Applysteer call; sensors add offsets to it, so while
    /// hurdles persist it holds the value from before they appeared.
    /// </summary>
    private float newsteer;
    /// <summary>
    /// Offset in degrees set by whichever matching ray was cast last in sensors; reset to 0 at the
    /// start of each scan.
    /// </summary>
    private float extrasteer;
    private List<Transform> nodes= new List<Transform>();
    /// <summary>
    /// Set by sensors when a ray on that side hits a collider not tagged SceneAssets, and cleared
    /// at the start of each scan.
    /// </summary>
    private bool LeftHurdle;
    private bool RightHurdle;
    private bool MidHurdle;
    /// <summary>
    /// Because newsteer is this value times the sine of the bearing to the node, node steering
    /// stays within ±45 degrees.
    /// </summary>
    private float maxsteerangle= 45;

    /// <summary>
    /// Lerp rate for steering; with a 0.02 s fixed step the interpolation factor is 0.4 per step.
    /// </summary>
    private float turnspeed= 20;
    /// <summary>
    /// Shared by every make, so the per-make torque values only change acceleration below this
    /// speed.
    /// </summary>
    private float maxspeed = 60;

    /// <summary>
    /// These per-make values are written to the rear wheels as motor torque, positive in applyspeed
    /// and negated in sensors.
    /// </summary>
    private float FiatMaxSpeed = 30;
    private float HondaMaxSpeed = 40;
    private float ChevroletMaxSpeed = 50;
    private float HyundaiMaxSpeed = 60;
    private float PorscheMaxSpeed =70 ;
    private float AstonMartinMaxSpeed = 80;
    private float FerrariMaxSpeed = 90;
    private float MustangMaxSpeed = 100;
    private float LamborghiniMaxSpeed =110 ;
    private float MercedesMaxSpeed = 120;


    /// <summary>
    /// Ray lengths: forward side rays 1, 45-degree rays 1, 90-degree rays 0.1, centre ray 2.
    /// </summary>
    [Header("Sensors")]
    private float sensorlength= 1;
    private float AngleSensorLength= 1;
    private float SideSensorLength= 0.1F;
    private float MidSensorLength =2 ;
    /// <summary>
    /// Ray origin offset from the car's position, z along forward and y along up; x is not read.
    /// </summary>
    public Vector3 sensorfrontposition = new Vector3(0,0.2f,1.1f);
    /// <summary>
    /// Sideways offset of the left and right ray origins from the centre origin.
    /// </summary>
    private float sidedistance= 0.35f;
    private float anglesensor= 45;
    private float anglesensor2 = 90;

    /// <summary>
    /// Builds the ordered waypoint list from every transform under Path, grandchildren included, in
    /// hierarchy order.
    /// </summary>
    void Start()
    {
     Transform[] pathtransform= Path.GetComponentsInChildren<Transform>();   
     nodes= new List<Transform>();
     for (int i = 0; i < pathtransform.Length; i++)
     {
         // GetComponentsInChildren also returns Path itself, so it is skipped to leave only
         // waypoints.
         if(pathtransform[i]!= Path.transform)
         {
             nodes.Add(pathtransform[i]);
         }
         
     }
    }

    void FixedUpdate()
    {
        applyspeed();
        Applysteer();
        smoothsteerangle();
        Checknodedistance();
        sensors();
        // rpm × 360 / 60 is degrees per second; at 60 rpm and a 0.02 s step the mesh turns 7.2
        // degrees. Time.deltaTime inside FixedUpdate returns the fixed step.
        wheelmeshFL.transform.Rotate(WheelFL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshFR.transform.Rotate(WheelFR.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshRL.transform.Rotate(WheelRL.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        wheelmeshRR.transform.Rotate(WheelRR.rpm * 360 / 60 * Time.deltaTime, 0, 0);
        // Front meshes take the collider's steer angle on local y, less their current z angle,
        // keeping x from the spin above.
        wheelmeshFL.transform.localEulerAngles= new Vector3(wheelmeshFL.transform.localEulerAngles.x,WheelFL.steerAngle- wheelmeshFL.transform.localEulerAngles.z,wheelmeshFL.transform.localEulerAngles.z);
         wheelmeshFR.transform.localEulerAngles= new Vector3(wheelmeshFR.transform.localEulerAngles.x,WheelFR.steerAngle- wheelmeshFR.transform.localEulerAngles.z,wheelmeshFR.transform.localEulerAngles.z);
    }

    private void applyspeed()
    {
        // Circumference × rpm × 60 / 1000 gives km/h for a radius in metres; radius 0.35 at 300
        // rpm gives 2π × 0.35 × 300 × 60 / 1000 ≈ 39.6.
        currentspeed =2* Mathf.PI* WheelFL.radius* WheelFL.rpm* 60/ 1000;//speed calculated from the wheel collider's rpm value

        // Each car drives with its make's torque, by its tag, and torque is cut to zero once the
        // speed reaches maxspeed.
        if (currentspeed < maxspeed)
        {
            // A car whose tag matches none of these keeps whatever torque it already had, which is
            // zero at start.
            if (tag == ("EFiat") && currentspeed != FiatMaxSpeed)
            {
                WheelRL.motorTorque = FiatMaxSpeed;
                WheelRR.motorTorque = FiatMaxSpeed;
            }
            if (tag == ("EHonda") && currentspeed != HondaMaxSpeed)
            {
                WheelRL.motorTorque = HondaMaxSpeed;
                WheelRR.motorTorque = HondaMaxSpeed;
            }
            if (tag == ("EChevrolet") && currentspeed != ChevroletMaxSpeed)
            {
                WheelRL.motorTorque = ChevroletMaxSpeed;
                WheelRR.motorTorque = ChevroletMaxSpeed;
            }
            if (tag == ("EHyundai") && currentspeed != HyundaiMaxSpeed)
            {
                WheelRL.motorTorque = HyundaiMaxSpeed;
                WheelRR.motorTorque = HyundaiMaxSpeed;
            }
            if (tag == ("EPorsche") && currentspeed != PorscheMaxSpeed)
            {
                WheelRL.motorTorque = PorscheMaxSpeed;
                WheelRR.motorTorque = PorscheMaxSpeed;
            }
            if (tag == ("EAstonMartin") && currentspeed != AstonMartinMaxSpeed)
            {
                WheelRL.motorTorque = AstonMartinMaxSpeed;
                WheelRR.motorTorque = AstonMartinMaxSpeed;
            }
            if (tag == ("EFerrari") && currentspeed != FerrariMaxSpeed)
            {
                WheelRL.motorTorque = FerrariMaxSpeed;
                WheelRR.motorTorque = FerrariMaxSpeed;
            }
            if (tag == ("EMustang") && currentspeed != MustangMaxSpeed)
            {
                WheelRL.motorTorque = MustangMaxSpeed;
                WheelRR.motorTorque = MustangMaxSpeed;
            }
            if (tag == ("ELamborghini") && currentspeed != LamborghiniMaxSpeed)
            {
                WheelRL.motorTorque = LamborghiniMaxSpeed;
                WheelRR.motorTorque = LamborghiniMaxSpeed;
            }
            if (tag == ("EMercedes") && currentspeed != MercedesMaxSpeed)
            {
                WheelRL.motorTorque = MercedesMaxSpeed;
                WheelRR.motorTorque = MercedesMaxSpeed;
            }
        }
        else
        {
            // At or above maxspeed the rear torque is zero and the car coasts until speed drops
            // back below, so speed hovers around the cap.
            WheelRL.motorTorque = 0;
            WheelRR.motorTorque = 0;
        }
    }

    /// <summary>
    /// Leaves newsteer and targetsteerangle untouched while any hurdle flag from the previous scan
    /// is set, so the avoidance target from sensors stays in effect.
    /// </summary>
    private void Applysteer()
    {
        if (LeftHurdle || RightHurdle || MidHurdle)
        {
            return;
        }
        Vector3 relativevector = transform.InverseTransformPoint(nodes[currentnode].position);
        // x / magnitude is the sine of the bearing to the node in the car's frame: a node at local
        // (1, 0, 1) gives 0.707 × 45 ≈ 31.8 degrees right, one straight left gives −45, and one
        // behind still gives at most ±45.
        newsteer = (relativevector.x / relativevector.magnitude) * maxsteerangle;
        targetsteerangle = newsteer;
    }

    private void Checknodedistance()
    {
        // Distance is measured in 3D, so a node's height counts toward the 2-unit radius.
        if(Vector3.Distance(transform.position, nodes[currentnode].position)< 2f)
        {
            if(currentnode ==nodes.Count-1)
            {
               currentnode=0; 
            }
            else
            {
                 currentnode=currentnode+1;    
            }
            
        }
    }

    /// <summary>
    /// Casts seven rays, one from the centre origin, three from a point right of it and three from
    /// points left of it, ignoring colliders tagged SceneAssets; each matching ray overwrites
    /// extrasteer, so the last match in cast order decides the offset.
    /// </summary>
    private void sensors()
    {
        RaycastHit hit;
        Vector3 sensorstartposition= transform.position;
        sensorstartposition += transform.forward * sensorfrontposition.z;
        sensorstartposition += transform.up * sensorfrontposition.y;
        // Resetting every step means a hurdle counts only while a ray still hits it.
        LeftHurdle= false;
        RightHurdle= false;
        MidHurdle =false;
        extrasteer=0;

        //front centre sensor to detect up of car traffic.................................................

        if(Physics.Raycast(sensorstartposition, transform.forward,out hit, MidSensorLength))
        {
            // The centre ray starts 1.1 ahead and 0.2 up from the car's position and reaches 2
            // units forward.
            if(!hit.collider.CompareTag("SceneAssets"))
            {
            if (extrasteer == 0)
            {
             MidHurdle =true;
             Debug.DrawLine(sensorstartposition, hit.point,Color.blue); 
             // Steers right when the hit surface faces +x or +z in the car's local frame, and
             // left otherwise.
             Vector3 localnormal = transform.InverseTransformDirection(hit.normal);
             // A surface facing straight back at the car, local normal (0, 0, −1), gives −45; a
             // normal of (0.3, 0, −0.95) gives +45.
             if (localnormal.x > 0 || localnormal.z > 0 )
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


       // Front Right sensor to detect left  and Front Left sensor to detect right of car traffic..........................
        sensorstartposition += transform.right *sidedistance;
        // Forward ray from 0.35 right of centre; a hit sets a −45 offset.
        if(Physics.Raycast(sensorstartposition, transform.forward,out hit, sensorlength))
        {
            if (!hit.collider.CompareTag("SceneAssets"))
            {
                RightHurdle =true;
                 Debug.DrawLine(sensorstartposition, hit.point,Color.red);
                 extrasteer = -45;
            }

        }
        // AngleAxis with +45 about the car's up turns forward 45 degrees toward the right; a hit
        // sets −30.
        if(Physics.Raycast(sensorstartposition, Quaternion.AngleAxis(anglesensor,transform.up)*transform.forward,out hit, AngleSensorLength))
        {
            if (!hit.collider.CompareTag("SceneAssets"))
            {
                RightHurdle =true;
                 Debug.DrawLine(sensorstartposition, hit.point,Color.red);
                 extrasteer = -30;
            }

        }
        // A 90-degree turn points this ray straight out to the right, only 0.1 long; a hit sets
        // −15.
        if(Physics.Raycast(sensorstartposition, Quaternion.AngleAxis(anglesensor2,transform.up)*transform.forward,out hit, SideSensorLength))
        {
            if (!hit.collider.CompareTag("SceneAssets"))
            {
                RightHurdle =true;
                 Debug.DrawLine(sensorstartposition, hit.point,Color.red);
                 extrasteer = -15;
            }

        }
        // Subtracting twice the side offset moves the origin from 0.35 right to 0.35 left of
        // centre.
        sensorstartposition -= transform.right*sidedistance*2;
        
        
        if(Physics.Raycast(sensorstartposition, transform.forward,out hit, sensorlength))
        {
            if (!hit.collider.CompareTag("SceneAssets"))
            {
                LeftHurdle =true;
                 Debug.DrawLine(sensorstartposition, hit.point,Color.green);
                 extrasteer = 45;
            }

        }
        // The negative angle turns this ray 45 degrees toward the left; a hit sets +30.
        if(Physics.Raycast(sensorstartposition, Quaternion.AngleAxis(-anglesensor,transform.up)*transform.forward,out hit, AngleSensorLength))
        {
            if (!hit.collider.CompareTag("SceneAssets"))
            {
                LeftHurdle =true;
                 Debug.DrawLine(sensorstartposition, hit.point,Color.green);
                 extrasteer = 30;
            }

        }
        // Subtracting a negative forward vector moves the origin 2 units further ahead, so the
        // left sideways ray starts 3.1 ahead of the car's position while the right one starts 1.1
        // ahead.
        sensorstartposition -= -transform.forward*2;
        if(Physics.Raycast(sensorstartposition, Quaternion.AngleAxis(-anglesensor2,transform.up)*transform.forward,out hit, SideSensorLength))
        {
            if (!hit.collider.CompareTag("SceneAssets"))
            {
                LeftHurdle =true;
                 Debug.DrawLine(sensorstartposition, hit.point,Color.green);
                 extrasteer = 15;
            }

        }
       

       // The offset is added to the held newsteer; with newsteer 10 and only the right forward ray
       // hitting, the target becomes 10 − 45 = −35.
       if(LeftHurdle || RightHurdle || MidHurdle)
        {
            targetsteerangle = newsteer + extrasteer;
        }

        // Reverse torque, the make's by its tag, is applied only when all three sensor groups
        // report a hurdle at once.
        if (LeftHurdle && RightHurdle && MidHurdle)
        {
            // sensors runs after applyspeed in the same step, so this reverse torque replaces the
            // forward torque for that physics step; the next applyspeed writes forward torque
            // again before the scan repeats.
            if (tag == ("EFiat") && currentspeed != -FiatMaxSpeed)
            {
                WheelRL.motorTorque = -FiatMaxSpeed;
                WheelRR.motorTorque = -FiatMaxSpeed;
            }
            if (tag == ("EHonda") && currentspeed != -HondaMaxSpeed)
            {
                WheelRL.motorTorque = -HondaMaxSpeed;
                WheelRR.motorTorque = -HondaMaxSpeed;
            }
            if (tag == ("EChevrolet") && currentspeed != -ChevroletMaxSpeed)
            {
                WheelRL.motorTorque = -ChevroletMaxSpeed;
                WheelRR.motorTorque = -ChevroletMaxSpeed;
            }
            if (tag == ("EHyundai") && currentspeed != -HyundaiMaxSpeed)
            {
                WheelRL.motorTorque = -HyundaiMaxSpeed;
                WheelRR.motorTorque = -HyundaiMaxSpeed;
            }
            if (tag == ("EPorsche") && currentspeed != -PorscheMaxSpeed)
            {
                WheelRL.motorTorque = -PorscheMaxSpeed;
                WheelRR.motorTorque = -PorscheMaxSpeed;
            }
            if (tag == ("EAstonMartin") && currentspeed != -AstonMartinMaxSpeed)
            {
                WheelRL.motorTorque = -AstonMartinMaxSpeed;
                WheelRR.motorTorque = -AstonMartinMaxSpeed;
            }
            if (tag == ("EFerrari") && currentspeed != -FerrariMaxSpeed)
            {
                WheelRL.motorTorque = -FerrariMaxSpeed;
                WheelRR.motorTorque = -FerrariMaxSpeed;
            }
            if (tag == ("EMustang") && currentspeed != -MustangMaxSpeed)
            {
                WheelRL.motorTorque = -MustangMaxSpeed;
                WheelRR.motorTorque = -MustangMaxSpeed;
            }
            if (tag == ("ELamborghini") && currentspeed != -LamborghiniMaxSpeed)
            {
                WheelRL.motorTorque = -LamborghiniMaxSpeed;
                WheelRR.motorTorque = -LamborghiniMaxSpeed;
            }
            if (tag == ("EMercedes") && currentspeed != -MercedesMaxSpeed)
            {
                WheelRL.motorTorque = -MercedesMaxSpeed;
                WheelRR.motorTorque = -MercedesMaxSpeed;
            }
        }
        // These override the target set above; when all three flags are set the left check runs
        // last, so the target ends at newsteer − 10.
        if (RightHurdle && MidHurdle)
        {
            targetsteerangle = newsteer + 10;
        }
         if (LeftHurdle && MidHurdle)
        {
            targetsteerangle = newsteer - 10;
        }
       
        }
    private void smoothsteerangle()
    {
        // Each step closes deltaTime × 20 of the gap: from 0 toward 30 with 0.02 s steps the angle
        // goes 12, then 19.2; the factor clamps at 1 for steps of 0.05 s or more.
        WheelFL.steerAngle= Mathf.Lerp (WheelFL.steerAngle, targetsteerangle,Time.deltaTime * turnspeed );
        WheelFR.steerAngle= Mathf.Lerp (WheelFR.steerAngle, targetsteerangle,Time.deltaTime * turnspeed );
    }
}
