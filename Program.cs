// Plays the Unity engine's part: builds the scene and runs its frames.
using UnityEngine;

// Builds an enemy with a child object holding DetectPlayer, plus a player tagged "Player", then
// treats each argument as one frame: the player moves to that x distance, DetectPlayer gets
// OnTriggerStay then Update, NavFollow updates if enabled, and the animator parameters, punch
// number and destination print.
DetectPlayer detect = new();
Collider player = new();
GameObject enemy = new(new Animator(), new UnityEngine.AI.NavMeshAgent(), new NavFollow(), new EnemyScript());
new GameObject(detect).transform.parent = enemy.transform;
new GameObject(player).tag = "Player";
detect.enemy = enemy.transform;
detect.SendMessage("Start");
foreach (string distance in args)
{
    player.transform.position = new(float.Parse(distance), 0, 0);
    detect.SendMessage("OnTriggerStay", player);
    detect.SendMessage("Update");
    if (detect.navFollow.enabled)
    {
        detect.navFollow.SendMessage("Update");
    }
    System.Console.WriteLine($"{distance}: {string.Join(" ", detect.anim.parameters)} punch {detect.enemyScript.random} to {detect.nav.destination}");
    // Cleared so that the next frame prints only the parameters it sets itself.
    detect.anim.parameters.Clear();
}
