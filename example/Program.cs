/*
 * Drives a character through the state names given as arguments, running two fixed steps per state
 * while advancing Time.fixedTime and printing the animator's "time" value, then prints the
 * tutorial's active flag after Hide and again after Show.
 */
using System;
using Assets.Scripts.Extensions;
using Assets.Scripts.GUI.Tutorials;
using UnityEngine;

static class Program {
	internal static void Main (string[] args)
	{
		var character = new GameObject ();
		var animator = character.AddComponent<Animator> ();
		var mecanim = character.AddComponent<MecanimExtension> ();
		mecanim.AnimationStateChanged += state => Console.WriteLine ("state changed");
		// The stub AddComponent never runs lifecycle methods, so Awake and OnEnable are called by
		// hand.
		mecanim.Awake ();
		mecanim.OnEnable ();
		foreach (var name in args) {
			animator.Play (name);
			for (var step = 0; step < 2; step++) {
				mecanim.FixedUpdate ();
				Console.WriteLine (name + " time " + animator.GetFloat ("time"));
				Time.fixedTime++;
			}
		}
		var tutorial = new GameObject ().AddComponent<AnimatedGhostTutorial> ();
		tutorial.Hide ();
		Console.WriteLine ("tutorial shown: " + tutorial.gameObject.active);
		tutorial.Show ();
		Console.WriteLine ("tutorial shown: " + tutorial.gameObject.active);
	}
}
