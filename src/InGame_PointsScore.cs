/*
 * Floating score popup. On each enable it jumps up 0.5 units, then rises 0.03 units per frame for
 * 30 frames, which adds 0.9 in all. After that it disables itself, so it can be enabled again.
 */
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

public class InGame_PointsScore : MonoBehaviour
{
    public TextMeshProUGUI textfield;

    private void OnEnable()
    {
        StartCoroutine(Animation());
    }

    IEnumerator Animation()
    {
        Vector3 pos = transform.position;
        pos.y = pos.y + 0.5f;
        transform.position = pos;
        for (int i = 0; i < 30; i++)
        {
            yield return new WaitForEndOfFrame();
            pos.y = pos.y + 0.03f;
            transform.position = pos;
        }

        gameObject.SetActive(false);
    }

    internal void SetScore(int score)
    {
        textfield.text = "" + score;
    }
}
