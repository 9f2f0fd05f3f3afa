/*
 * Makes the agent chase a moving target and redraws its current path as a line each frame once
 * that path is computed.
 */
using UnityEngine;
using UnityEngine.AI;

[RequireComponent(typeof(NavMeshAgent))]
public class NavMeshManager : MonoBehaviour {
    public NavMeshAgent agent;
    public Vector3 destination;

    public Transform target;

    public LineRenderer line;

    /// <summary>
    /// Fills line points from index 1 on, since GetPath sets index 0 to the agent's own position
    /// first.
    /// </summary>
    private void DrawPath(NavMeshPath path) {
        if (path.corners.Length < 2)
            return;
        line.positionCount = path.corners.Length;
        for (int i = 1; i < path.corners.Length; ++i) {
            line.SetPosition(i, path.corners[i]);
        }
    }

    public void OnReaching() {
        Debug.Log("REACHED!");
    }

    private void GetPath() {
        line.SetPosition(0, transform.position);
        DrawPath(agent.path);
    }

    void Start() {
        agent = GetComponent<NavMeshAgent>();
        destination = agent.destination;
        line = GetComponent<LineRenderer>();
    }

    void Update() {
        if (target == null)
            return;
        // With stoppingDistance 0.5, a target move of 0.7 re-targets, while a move of 0.3 keeps
        // the old path and checks arrival.
        if (Vector3.Distance(destination, target.position) > agent.stoppingDistance) {
            destination = target.position;
            agent.destination = destination;
        } else if (!agent.pathPending && agent.remainingDistance <= agent.stoppingDistance) {
            OnReaching();
        }
        // Skipped while a path is still being calculated.
        if (!agent.pathPending)
            GetPath();
    }
}
