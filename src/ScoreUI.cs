/*
 * Keeps the score label in step with ScoreUpdated_int messages and hides it on PlayerDied.
 * Listeners are added on enable and removed on disable, so a disabled label gets no updates.
 */
using UnityEngine;
using TMPro;

public class ScoreUI : MonoBehaviour
{
    public TextMeshProUGUI textField;

    private void UpdateScoreText(int score)
    {
        textField.text = score + "<color=#e9a359>pts</color>";
    }

    void HideText()
    {
        textField.enabled=false;
    }

    private void OnEnable()
    {
        Messenger.AddListener<int>(EventName.ScoreUpdated_int, UpdateScoreText);
        Messenger.AddListener(EventName.PlayerDied, HideText);
    }

    private void OnDisable()
    {
        Messenger.RemoveListener<int>(EventName.ScoreUpdated_int, UpdateScoreText);
        Messenger.RemoveListener(EventName.PlayerDied, HideText);
    }

}
