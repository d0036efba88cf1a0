/*
 * Drives an enemy's chase and punch while the player stays in this trigger collider. Start caches
 * the animator, agent, follow script and enemy state from parent objects. OnTriggerStay enables
 * running and navigation and faces the player. Within distancemin it stops movement, picks a
 * random value on EnemyScript and fires the punch trigger, unless EnemyScript reports death.
 */
using UnityEngine;
using UnityEngine.AI;

public class DetectPlayer : MonoBehaviour
{
    public Animator anim;
    public NavMeshAgent nav;
    public NavFollow navFollow;
    public Transform enemy;
    public GameObject player;
    public float distance;
    /// <summary>
    /// Enemy-to-player distance below which chasing stops and a punch starts.
    /// </summary>
    public float distancemin = 1.0f;
    public EnemyScript enemyScript;
    public float random;
    // Start is called before the first frame update
    void Start()
    {
        anim = GetComponentInParent<Animator>();
        nav = GetComponentInParent<NavMeshAgent>();
        navFollow = GetComponentInParent<NavFollow>();
        enemyScript = transform.GetComponentInParent<EnemyScript>();
    }

    // Update is called once per frame
    void Update()
    {
        player = GameObject.FindGameObjectWithTag("Player");
    }

    void OnTriggerStay(Collider other)
    {
        if (other.gameObject.tag == "Player" && enemyScript.death == false)
        {
            player = other.gameObject;
            // Computed each physics step the player stays inside the trigger.
            distance = Vector3.Distance(enemy.position, player.transform.position);
            anim.SetBool("Run", true);
            navFollow.enabled = true;
            nav.enabled = true;
            enemy.LookAt(player.transform.position);
            if (distance < distancemin && enemyScript.death == false)
            {
                anim.SetBool("Run", false);
                navFollow.enabled = false;
                nav.enabled = false;
                enemy.LookAt(player.transform.position);
                // Integer Random.Range excludes the maximum, so this yields 0, 1 or 2.
                enemyScript.random = Random.Range(0, 3);
                anim.SetTrigger("Punch");
            }
            
        }
    }

    void punch()
    {
        anim.SetTrigger("Punch");
    }
}
