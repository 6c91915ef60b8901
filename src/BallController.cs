/*
 * Turns on the serialized deathblow effect object when ActiveDeathBlow is called.
 */
using UnityEngine;

public class BallController : MonoBehaviour
{
    [SerializeField] private GameObject deathblowEffect;

    public void ActiveDeathBlow()
    {
        deathblowEffect.SetActive(true);
    }
}
