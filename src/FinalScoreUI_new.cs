/*
 * Draws the final score as four digit sprites, then resets the shared score; numbers must hold the
 * sprites for digits 0 to 9 in that order.
 */
using UnityEngine;

public class FinalScoreUI_new : MonoBehaviour
{
    public SpriteRenderer[] scoresLetters;
    public Sprite[] numbers;
    private void Start()
    {
        int score = Score.sc.GetScore();
        Score.sc.ResetScore();

        // Place values are split off in turn: a score of 2375 gives 2, 3, 7 and 5.
        int i1 = Mathf.FloorToInt(score / 1000f);
        scoresLetters[0].sprite = numbers[i1];
        score = score - i1 * 1000;

        int i2 = Mathf.FloorToInt(score / 100f);
        scoresLetters[1].sprite = numbers[i2];
        int i3 = score - i2 * 100;
        int i4 = Mathf.FloorToInt(i3 / 10f);
        scoresLetters[2].sprite = numbers[i4];
        int i5 = i3 - i4 * 10;
        scoresLetters[3].sprite = numbers[i5];
    }
}
