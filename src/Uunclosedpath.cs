/*
 * Draws editor gizmos for a path made of this object's descendants: a line from each node to the
 * one before it and a sphere at each node, leaving the path open between last and first.
 */
using System.Collections.Generic;
using UnityEngine;

public class Uunclosedpath : MonoBehaviour
{
	List<Transform> nodes = new List<Transform>();

	void OnDrawGizmos()
	{

		// The result includes this object's own transform, which the check below skips.
		Transform[] pathTransforms = GetComponentsInChildren<Transform>();
		nodes = new List<Transform>();

		for (int i = 0; i < pathTransforms.Length; i++)
		{
			if (pathTransforms[i] != transform)
			{
				nodes.Add(pathTransforms[i]);
			}
		}

		for (int i = 0; i < nodes.Count; i++)
		{

			Vector3 currentNode = nodes[i].position;
			Vector3 previousNode = Vector3.zero;



			// The first node has no predecessor, so its line has zero length.
			if (i == 0)
			{
				previousNode = currentNode;
			}
			if (i > 0)

			{
				previousNode = nodes[(i - 1)].position;
			}


			Gizmos.DrawLine(previousNode, currentNode);
			Gizmos.DrawSphere(currentNode, 0.5f);

		}

	}
}
