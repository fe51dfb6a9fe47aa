/*
 * Abstract component base that obliges each tutorial to implement Show and Hide.
 */
using UnityEngine;

namespace Assets.Scripts.GUI.Tutorials
{
	public abstract class GhostTutorial : MonoBehaviour {

		public abstract void Show ();

		public abstract void Hide ();
	}
}
