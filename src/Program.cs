using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// The start: does the engine's part for the scripts. It builds the scene, then reads a frame a line,
/// "SPEED [REVERSE_INPUT] [right|left]", and prints the state after it.
/// </summary>
public static class Program
{
    static readonly string[] flags = { "walk", "walkRight", "walkLeft", "running", "runningright", "runningleft", "WalkBack" };
    static readonly string[] clips = { "Horse_Idle", "Horse_Walk", "Horse_Run" };
    static readonly string[] sounds = { "SoundWalking", "SoundRuniing" };

    public static void Main()
    {
        var scene = BuildScene();
        for (string line; (line = Console.ReadLine()) != null;)
            Console.WriteLine(Frame(scene, line));
    }

    /// <summary>
    /// Creates the objects that the scripts use and links them as the engine's inspector would. Returns
    /// the objects whose behaviours get Update: the horse with ControllHorse, then the horse model.
    /// </summary>
    public static GameObject[] BuildScene()
    {
        var ride = new GameObject("Horse_Ride");
        ride.AddComponent<RCCCarControllerV2>();
        var reverse = new GameObject("ReverseButton");
        reverse.AddComponent<RCCUIController>();
        foreach (var sound in sounds)
            new GameObject(sound).AddComponent<AudioSource>();
        var horse = new GameObject("Horse");
        horse.AddComponent<Animator>();
        var controll = horse.AddComponent<ControllHorse>();
        controll.finalHorse = ride;
        controll.reversebtn = reverse;
        controll.walki = new GameObject("walki");
        controll.run = new GameObject("run");
        var model = new GameObject("Horse_Model");
        model.AddComponent<Animation>();
        model.AddComponent<Horse_Walking>();
        return new[] { horse, model };
    }

    /// <summary>
    /// Runs one frame from a line of input: sets the speed and the reverse input, delivers Update,
    /// presses the turn button that the line names, and returns the state.
    /// </summary>
    public static string Frame(GameObject[] scene, string line)
    {
        var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        var controll = scene[0].GetComponent<ControllHorse>();
        controll.finalHorse.GetComponent<RCCCarControllerV2>().speed = float.Parse(words[0]);
        controll.reversebtn.GetComponent<RCCUIController>().input = words.Length > 1 && float.TryParse(words[1], out var input) ? input : 0f;
        foreach (var o in scene)
            o.SendMessage("Update");
        if (words.Contains("right"))
            controll.onRight();
        if (words.Contains("left"))
            controll.onLeft();

        var animator = scene[0].GetComponent<Animator>();
        var animation = scene[1].GetComponent<Animation>();
        return "effects: " + Names(new[] { controll.walki, controll.run }.Where(o => o.activeSelf).Select(o => o.name))
            + " | flags: " + Names(flags.Where(animator.GetBool))
            + " | clips: " + Names(clips.Where(animation.IsPlaying))
            + " | sounds: " + Names(sounds.Where(s => GameObject.Find(s).GetComponent<AudioSource>().enabled));
    }

    static string Names(IEnumerable<string> names) => string.Join(" ", names.DefaultIfEmpty("none"));
}
