/*
 * Drives the game scripts without the engine: each click letter acts on fresh stub objects and
 * yields one line with the scene name and both pieces' heights. Load must follow every scene
 * request, because it reads the name SceneManager recorded and then clears it. Reaching an end
 * calls the scripts' private trigger handlers through reflection.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

// Plays the engine's part
public class Program
{
    GameObject whitePiece, blackPiece, whiteButton, blackButton, retry, gameoverwhite, gameoverblack;
    public white whiteScript;
    public Black blackScript;
    string scene;

    static void Main(string[] args)
    {
        Array.ForEach(new Program().Play(args), Console.WriteLine);
    }

    // The menu's play button
    public Program()
    {
        new rungame().OnClickGame("Game");
        Load();
    }

    // Returns a line per click
    public string[] Play(params string[] clicks)
    {
        // Clicks run in order and share state, so each click sees the effects of the earlier ones.
        return Array.ConvertAll(clicks, Click);
    }

    // Inactive buttons do nothing
    string Click(string click)
    {
        // An unknown letter changes nothing but still yields a status line.
        if (click == "w" && whiteButton.activeSelf)
        {
            new whitetilde { white = whitePiece, black = blackPiece }.OnClickWhite();
            // The ends are three steps away
            if (whitePiece.transform.y == 3)
            {
                // Only an exact float height of 3 fires this, so a piece stepping past 3 would
                // never end the game.
                Trigger(whiteScript, "whiteend");
            }
        }
        if (click == "b" && blackButton.activeSelf)
        {
            new blacktilde { white = whitePiece, black = blackPiece }.OnClickBlack();
            if (blackPiece.transform.y == -3)
            {
                Trigger(blackScript, "blackend");
            }
        }
        if (click == "r" && retry.activeSelf)
        {
            new loadGame().OnClickRetry("Game");
            // Load swaps in new objects, so heights go back to 0 and the end markers are hidden
            // again, as the retry test expects.
            Load();
        }
        return $"{click}: {scene}, height {whitePiece.transform.y}/{blackPiece.transform.y}"
            + (gameoverwhite.activeSelf ? ", gameoverwhite" : "")
            + (gameoverblack.activeSelf ? ", gameoverblack" : "");
    }

    // Loads the scene last asked for, with fresh objects
    void Load()
    {
        scene = SceneManager.sceneName;
        // Clearing it means a later Load with no new request gets a null scene name.
        SceneManager.sceneName = null;
        whitePiece = new GameObject();
        blackPiece = new GameObject();
        whiteButton = new GameObject();
        blackButton = new GameObject();
        retry = new GameObject();
        gameoverwhite = new GameObject();
        gameoverblack = new GameObject();
        // Only the retry button and the two end markers start hidden; the pieces and the play
        // buttons start active.
        retry.SetActive(false);
        gameoverwhite.SetActive(false);
        gameoverblack.SetActive(false);
        whiteScript = new white { whitebutton = whiteButton, blackbutton = blackButton, gameoverwhite = gameoverwhite, retry = retry };
        blackScript = new Black { whitebutton = whiteButton, blackbutton = blackButton, gameoverblack = gameoverblack, retry = retry };
    }

    // Calls the private OnTriggerEnter by name, as the engine does
    public static void Trigger(object script, string tag)
    {
        // If no private instance method has this name, GetMethod returns null and the Invoke call
        // throws.
        script.GetType().GetMethod("OnTriggerEnter", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(script, new object[] { new Collider { tag = tag } });
    }
}
