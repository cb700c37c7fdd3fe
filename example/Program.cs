// The start: the engine's part, as a scene would hold it. Each argument: one dead enemy's points.
using System;
using System.Linq;
using TMPro;
using UnityEngine;

static class Program
{
    /// <summary>
    /// Builds the component on a deactivated object so that set fills its fields before Awake and
    /// OnEnable run; with active false it stays hidden until the caller activates it.
    /// </summary>
    static T Add<T>(Action<T> set, bool active = true) where T : MonoBehaviour, new()
    {
        var gameObject = new GameObject();
        gameObject.SetActive(false);
        var component = gameObject.AddComponent<T>();
        set(component);
        gameObject.SetActive(active);
        return component;
    }

    static SpriteRenderer[] Renderers(int count) =>
        Enumerable.Range(0, count).Select(i => new GameObject().AddComponent<SpriteRenderer>()).ToArray();

    static void Main(string[] args)
    {
        // Added first so that its EnemyDied_Int listener exists before Play broadcasts any points.
        new GameObject().AddComponent<Score>();
        var hud = Add<ScoreUI>(ui => ui.textField = new TextMeshProUGUI());
        var logo = new GameObject().AddComponent<Logo_float>();
        var popup = Add<InGame_PointsScore>(p => p.textfield = new TextMeshProUGUI(), false);
        void Play()
        {
            // Each argument must parse as an int or int.Parse throws; with no arguments Play
            // prints nothing.
            foreach (var points in args.Select(int.Parse))
            {
                Messenger.Broadcast(EventName.EnemyDied_Int, points);
                popup.SetScore(points);
                var start = popup.transform.position.y;
                popup.gameObject.SetActive(true);
                // Thirty frames at the stub's fixed 1/60 step advance Time.time by half a second.
                for (int i = 0; i < 30; i++) GameObject.Frame();
                Console.WriteLine(FormattableString.Invariant(
                    $"popup {popup.textfield.text} rose {popup.transform.position.y - start:0.##}, hidden {!popup.gameObject.activeSelf}\nHUD {hud.textField.text}\nlogo at {logo.transform.position.y:0.00}"));
            }
        }

        Play();
        var equipment = new GameObject().AddComponent<Equipment>();
        equipment.equipedCoquilleHitpoints = 3;
        var dots = Renderers(5);
        var hitPoints = Add<HitPoints>(h =>
        {
            // Parenting under the equipment makes equipment.transform the root of the hit-point
            // object's transform.
            h.transform.parent = equipment.transform;
            h.dots = dots.Select(dot => dot.gameObject).ToArray();
            (h.white, h.black) = (new Sprite { name = "white" }, new Sprite { name = "black" });
        });
        equipment.equipedCoquilleHitpoints--;
        hitPoints.DecreaseHitPoints();
        // An active dot prints its sprite's name and an inactive one prints a dash, one entry per
        // dot in order.
        Console.WriteLine("dots " + string.Join(" ", dots.Select(dot => dot.gameObject.activeSelf ? dot.sprite.name : "-")));

        Messenger.Broadcast(EventName.PlayerDied);
        // Added only after PlayerDied was broadcast; the single frame that follows gives it and
        // every other active behaviour a Start and an Update.
        var final = Add<FinalScoreUI>(ui => ui.textField = new TextMeshProUGUI());
        GameObject.Frame();
        Console.WriteLine($"HUD shown {hud.textField.enabled}\nfinal {final.textField.text}");

        Play();
        var letters = Renderers(4);
        // The sprite named "0" to "9" sits at the index equal to its digit, and four renderers
        // take the letters.
        Add<FinalScoreUI_new>(ui =>
            (ui.numbers, ui.scoresLetters) = (Enumerable.Range(0, 10).Select(i => new Sprite { name = "" + i }).ToArray(), letters));
        GameObject.Frame();
        Console.WriteLine("digits " + string.Concat(letters.Select(letter => letter.sprite.name)));
    }
}
