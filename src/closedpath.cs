/*
 * Draws the waypoint loop in the editor: each gizmo pass rebuilds the list of descendant
 * transforms, excluding this one, and draws a line from every node to the one before it, plus a
 * radius-1 wire sphere on each node.
 */
using UnityEngine;
using System.Collections.Generic;

public class closedpath: MonoBehaviour
{
    private List<Transform> nodes= new List<Transform>();

   void OnDrawGizmos()
   {
       Transform[] pathtransform= GetComponentsInChildren<Transform>();   
     nodes= new List<Transform>();
     for (int i = 0; i < pathtransform.Length; i++)
     {
         if(pathtransform[i]!= transform)
         {
             nodes.Add(pathtransform[i]);
         }
         
     }
     for (int i = 0; i < nodes.Count; i++)
     {
         Vector3 currentnode = nodes[i].position;
         Vector3 previousnode =Vector3.zero;
         if(i>0)
         {
             previousnode = nodes[i-1].position;
         }
         else if(i==0 && nodes.Count >1)
         {
            // The first node links back to the last to close the loop; with a single node
            // previousnode stays at the world origin.
            previousnode = nodes[nodes.Count-1].position; 
         }
         Gizmos.DrawLine(previousnode, currentnode);
        Gizmos.DrawWireSphere(currentnode, 1);
     }
   }
}
