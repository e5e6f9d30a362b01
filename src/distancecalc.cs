using UnityEngine;

public class distancecalc : MonoBehaviour
{
    public GameObject[] Points;
    float TotalDistance;
    // Start is called before the first frame update
    void Start()
    {
        // Sums segment lengths in array order, once. For example, (0,0,0), (3,4,0), (3,4,12) gives
        // 5 + 12 = 17. Fewer than two points gives 0.
        for (int i = 0; i < Points.Length - 1; i++)
        {
            TotalDistance += Vector3.Distance(Points[i].transform.position, Points[i+1].transform.position);
        }
    }

    // Update is called once per frame
    void Update()
    {
        Debug.Log(TotalDistance);
    }
}
