/*
 * Holds a death flag and the integer that Program prints as the punch.
 */
using UnityEngine;

public class EnemyScript : MonoBehaviour
{
    public bool death;
    public int random;
}
