/*
 * Shows and hides a ghost tutorial by switching its Unity game object active or inactive.
 */
namespace Assets.Scripts.GUI.Tutorials
{
	public class AnimatedGhostTutorial : GhostTutorial {

		#region implemented abstract members of GhostTutorial

		public override void Show ()
		{
			gameObject.active = true;
			gameObject.SetActive(true);
		}

		public override void Hide ()
		{
			gameObject.SetActive(false);
		}

		#endregion
	}
}
