/*
 * Shows the final score once at start, then resets the shared score.
 */
using UnityEngine;
using TMPro;


public class FinalScoreUI : MonoBehaviour
{
    public TextMeshProUGUI textField;

    private void Start()
    {
        textField.text = "" + Score.sc.GetScore();
        Score.sc.ResetScore();
    }
}
