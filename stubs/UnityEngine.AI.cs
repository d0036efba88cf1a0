// Stands in for the Unity engine.
namespace UnityEngine.AI;

public class NavMeshAgent : Component
{
    public bool enabled = true;
    public Vector3 destination;
}
