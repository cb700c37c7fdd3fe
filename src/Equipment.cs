/*
 * Holds an equipedCoquilleHitpoints count as a public field and returns it unchanged from
 * GetEquipedCoquilleHitpoints.
 */
using UnityEngine;

public class Equipment : MonoBehaviour
{
    public int equipedCoquilleHitpoints;

    public int GetEquipedCoquilleHitpoints()
    {
        return equipedCoquilleHitpoints;
    }
}
