// A plain stand-in for the Unity engine, not the engine: only the members that the scripts and the example use.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public class RequireComponent : Attribute {
		public RequireComponent (Type requiredComponent) {}
	}

	public static class Time {
		public static float fixedTime;
	}

	public struct AnimatorStateInfo {
		public int nameHash;
	}

	public class Component {
		public GameObject gameObject;

		public T GetComponent<T> () where T : Component { return gameObject.components.Find (c => c is T) as T; }
	}

	public class MonoBehaviour : Component {}

	public class Animator : Component {
		AnimatorStateInfo state;
		Dictionary<string, float> floats = new Dictionary<string, float> ();

		public AnimatorStateInfo GetCurrentAnimatorStateInfo (int layerIndex) { return state; }
		public void SetFloat (string name, float value) { floats[name] = value; }
		public float GetFloat (string name) { return floats[name]; }
		public void Play (string stateName) { state.nameHash = stateName.GetHashCode (); }
	}

	public class GameObject {
		internal List<Component> components = new List<Component> ();
		public bool active = true;

		public void SetActive (bool value) { active = value; }

		/// <summary>
		/// Unlike Unity, this stub never calls Awake or OnEnable on the new component, and it
		/// ignores RequireComponent.
		/// </summary>
		public T AddComponent<T> () where T : Component, new ()
		{
			var component = new T { gameObject = this };
			components.Add (component);
			return component;
		}
	}
}
