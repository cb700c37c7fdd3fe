/*
 * Enumerations for coquille types, audio clips, effects, enemies and messenger events, plus
 * callback delegates taking zero to three arguments.
 */
using UnityEngine;

public enum CoquilleType
{
    /// <summary>
    /// none sits at -1 so the real kinds keep the values 0 to 2.
    /// </summary>
    none = -1,
    Rocket = 0, 
    Hache = 1,
    Shield = 2
}


public enum AudioClipName
{
    enter_shell,
    use_shell,
    game_over,
    impact,
    molusque_death,
    molusque_jump,
    molusque_move,
    monster_death,
    start
}

public enum EffectType
{
    impact,
    bubble,
    dust,
    score,
}

public enum EnemyType
{
    Crab,
    Poisson,
    Shark,
    Hook
}

/// <summary>
/// A suffix names the payload: ScoreUI takes an int for ScoreUpdated_int and nothing for
/// PlayerDied.
/// </summary>
public enum EventName
{
    ScreenShake = 0,
    EnemyDied_EnemyType = 1,
    CoquillePickedUp = 2,
    Coquille_Added = 3,
    PlayerDied = 4,
    EnemyDied_Int = 5,
    ScoreUpdated_int = 6
}

public delegate void Callback();
public delegate void Callback<T>(T arg1);
public delegate void Callback<T, U>(T arg1, U arg2);
public delegate void Callback<T, U, V>(T arg1, U arg2, V arg3);
