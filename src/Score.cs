/*
 * Keeps a running score while enabled: each EnemyDied_Int value is added and the new total is
 * rebroadcast as ScoreUpdated_int, so 150 then 40 broadcasts 150, then 190. Awake stores the
 * latest instance in sc.
 */
using UnityEngine;

public class Score : MonoBehaviour
{
    public static Score sc;
    int score;

    private void Awake()
    {
        sc = this;
    }

    void AddScore(int points)
    {
        score += points;
        Messenger.Broadcast(EventName.ScoreUpdated_int, score);
    }

    public int GetScore()
    {
        return score;
    }

    public void ResetScore()
    {
        score = 0;
    }

    private void OnEnable()
    {
        Messenger.AddListener<int>(EventName.EnemyDied_Int, AddScore);
    }

    private void OnDisable()
    {
        Messenger.RemoveListener<int>(EventName.EnemyDied_Int, AddScore);
    }
}
