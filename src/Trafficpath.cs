/*
 * Draws the traffic loop in the editor scene view. Every descendant transform becomes a node that
 * gets a wire sphere of radius 1 and a line from the node before it, and node 0 is joined to the
 * last node to close the loop.
 */
using System.Collections.Generic;
using UnityEngine;

public class Trafficpath : MonoBehaviour
{
    private Vector3 currentnode;
    private List<Transform> nodes = new List<Transform>();

    // Start is called before the first frame update
    private void Start()
    {

    }

    private void OnDrawGizmos()
    {
        Transform[] pathtransform = GetComponentsInChildren<Transform>();
        nodes = new List<Transform>();

        for (int i = 0; i < pathtransform.Length; i++)
        {
            if (pathtransform[i] != transform)
            {
                nodes.Add(pathtransform[i]);
            }
        }

        for (int i = 0; i < nodes.Count; i++)
        {
            currentnode = nodes[i].position;
            Vector3 PreviousNode = Vector3.zero;

            if (i > 0)
            {
                PreviousNode = nodes[i - 1].position;
            }
            else if (i == 0 && nodes.Count > 1)
            {
                // With only one node there is no previous node, so its line runs from the world
                // origin.
                PreviousNode = nodes[nodes.Count - 1].position;
            }
            Gizmos.DrawLine(PreviousNode, currentnode);
            Gizmos.DrawWireSphere(currentnode, 1f);
        }
    }
}
