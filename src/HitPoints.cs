/*
 * Shows the equipped coquille's hit points as a row of dots. On enable, every dot is made black
 * and hidden, then the first N are shown white, where N is the count read from the root's
 * Equipment. DecreaseHitPoints blackens the dot whose index equals the current count, so a count
 * of 2 blackens dots[2].
 */
using UnityEngine;

public class HitPoints : MonoBehaviour
{
    public GameObject[] dots;
    public Sprite white;
    public Sprite black;

    private void OnEnable()
    {
        // Clearing first hides any dots left over from an earlier, larger count.
        DeactivateDots();
        ActivateDots(transform.root.GetComponent<Equipment>().GetEquipedCoquilleHitpoints());
    }


    void ActivateDots(int count)
    {
        for (int i = 0; i < count; i++)
        {
            dots[i].GetComponent<SpriteRenderer>().sprite = white;
            dots[i].SetActive(true);
        }

    }

    void DeactivateDots()
    {
        foreach (var item in dots)
        {
            item.GetComponent<SpriteRenderer>().sprite = black;
            item.SetActive(false);
        }
    }

    internal void DecreaseHitPoints()
    {
        dots[transform.root.GetComponent<Equipment>().GetEquipedCoquilleHitpoints()].GetComponent<SpriteRenderer>().sprite = black;
    }
}
