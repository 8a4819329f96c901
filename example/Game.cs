// Plays Unity's part: the scene, the scripts' messages, the bodies' moves, the keys held.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public class Game
{
    const float FrameTime = 1 / 50f;
    public ball ball = new ball { rigidbody = new Rigidbody2D(), baseSpeed = 5, increaseSpeed = 1.1f,
        points_l = new Text { text = "0" }, points_r = new Text { text = "0" }, win_text = new Text() };
    public racket_left left = new racket_left(new Rigidbody2D()) { speed = 2 };
    public racket_right right = new racket_right(new Rigidbody2D()) { speed = 2 };
    /// <summary>
    /// One object stands for both the top and bottom walls, reported whenever the ball's y passes
    /// ±4.5.
    /// </summary>
    GameObject wall = new GameObject { tag = "Wall" };
    /// <summary>
    /// Contacts from the previous frame, so a contact lasting several frames sends
    /// OnCollisionEnter2D only once.
    /// </summary>
    List<GameObject> touching = new List<GameObject>();

    public Game()
    {
        left.transform.position = new Vector2(-8, 0);
        left.gameObject.tag = "LeftRacket";
        right.transform.position = new Vector2(8, 0);
        right.gameObject.tag = "RightRacket";
        ball.racket_Left = left;
        ball.racket_Right = right;
        // Positions, tags and racket links are set first, so each script's Start runs with them in
        // place.
        foreach (var script in new MonoBehaviour[] { ball, left, right }) Send(script, "Start");
    }

    /// <summary>
    /// A missing or public method makes GetMethod return null, and the call then throws
    /// NullReferenceException.
    /// </summary>
    static void Send(MonoBehaviour script, string message, params object[] args) =>
        script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(script, args);

    public void Frame()
    {
        var touched = new List<GameObject>();
        foreach (var (script, body) in new (MonoBehaviour, Rigidbody2D)[] { (ball, ball.rigidbody), (left, left.rigidbody), (right, right.rigidbody) })
        {
            Send(script, "Update");
            var at = script.transform.position;
            script.transform.position = at = new Vector2(at.x + body.velocity.x * FrameTime, at.y + body.velocity.y * FrameTime);
            var ballAt = ball.transform.position;
            // The ball moves first, so each racket is tested against its new spot: contact means
            // under 0.5 apart in x and 1.5 in y, as with the ball at 7.6 and a racket at 8.
            if (script != ball && Math.Abs(ballAt.x - at.x) < 0.5f && Math.Abs(ballAt.y - at.y) < 1.5f) touched.Add(script.gameObject);
        }
        if (Math.Abs(ball.transform.position.y) > 4.5f) touched.Add(wall);
        foreach (var thing in touched) if (!touching.Contains(thing)) Send(ball, "OnCollisionEnter2D", new Collision2D { gameObject = thing });
        touching = touched;
    }

    public static void Main()
    {
        var game = new Game();
        for (string line; (line = Console.ReadLine()) != null;)
        {
            int frames = 1;
            Input.held.Clear();
            // Keys are held only for their own input line; an integer word sets the frame count,
            // the last one winning, and unknown words are skipped.
            foreach (var word in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                if (int.TryParse(word, out var number)) frames = number;
                else if (Enum.TryParse(word, out KeyCode key)) Input.held.Add(key);
            for (int frame = 0; frame < frames; frame++) game.Frame();
            Console.WriteLine($"{game.ball.points_l.text} : {game.ball.points_r.text} {game.ball.win_text.text}");
        }
    }
}
