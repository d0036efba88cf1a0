using UnityEngine;
using UnityEngine.AI;

public class NavFollow : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        GetComponentInParent<NavMeshAgent>().destination = GameObject.FindGameObjectWithTag("Player").transform.position;
    }
}
