/*
 * Bobs the object on a sine wave around its start height. The random phase keeps copies out of
 * step, and amplitude divides the swing, so 10 gives plus or minus 0.1 units.
 */
using UnityEngine;

public class Logo_float : MonoBehaviour
{
    float randomStart;

    public float amplitude = 10f;

    Vector3 initialPosition;

    void Start()
    {
        randomStart = Random.Range(0f, 100f);
        initialPosition = this.transform.position;
    }

    void Update()
    {
        Vector3 pos = initialPosition;
        pos.y = pos.y + Mathf.Sin(randomStart + Time.time) / amplitude;
        this.transform.position = pos;
    }
}
