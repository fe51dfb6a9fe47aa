/*
 * Tracks how long the Animator's base layer (layer 0) has been in its current state and writes
 * that time, in fixed-time seconds, to the Animator float parameter "time" on every FixedUpdate.
 * When the layer's state changes, the timer and parameter go back to zero and
 * AnimationStateChanged is raised with the new state's info.
 */
using System;
using UnityEngine;

namespace Assets.Scripts.Extensions
{
    [RequireComponent(typeof(Animator))]
    public class MecanimExtension : MonoBehaviour
    {
        public event Action<AnimatorStateInfo> AnimationStateChanged;

        private Animator _animator;

        private AnimatorStateInfo _currentBaseState;
        /// <summary>
        /// Starts at zero and is not reset in OnEnable, so the first FixedUpdate raises the event
        /// unless the initial state's hash is zero.
        /// </summary>
        private int _previousBaseStateHash;
        private float _currentStateBeginTime;

        internal void Awake()
        {
            _animator = GetComponent<Animator>();
        }

        internal void OnEnable()
        {
            _animator.SetFloat("time", 0f);
            _currentStateBeginTime = Time.fixedTime;
        }

        internal void FixedUpdate()
        {
            _currentBaseState = _animator.GetCurrentAnimatorStateInfo(0);
            // For example, a state that began at 2.0 gives 0.5 at fixed time 2.5.
            _animator.SetFloat("time", Time.fixedTime - _currentStateBeginTime);

            if (_currentBaseState.nameHash == _previousBaseStateHash) return;

            _currentStateBeginTime = Time.fixedTime;
            // Overwrites the elapsed value set above, so a new state starts counting from zero.
            _animator.SetFloat("time", 0f);
            if (AnimationStateChanged != null) AnimationStateChanged(_currentBaseState);

            _previousBaseStateHash = _currentBaseState.nameHash;
        }
    }
}
