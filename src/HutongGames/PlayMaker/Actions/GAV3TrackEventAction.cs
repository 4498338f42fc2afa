/*
 * PlayMaker action that logs one analytics event from its four FSM variables through the
 * GAV3StatsTracking component on the StatTracker-tagged object, finishing within OnEnter.
 */
using System;
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("Stat Tracking")]
    public class GAV3TrackEventAction : FsmStateAction
    {
        [Tooltip("Category to use for tracking taconomy.")]
        public FsmString Category;
        [Tooltip("The action that is being performed.")]
        public FsmString Action;
        [Tooltip("Label for further explanation in the reporting tools.")]
        public FsmString Label;
        [Tooltip("Value to accompany the action")]
        public FsmInt Value;
	    public override void OnEnter()
	    {
            GameObject gameStateGA = GameObject.FindGameObjectWithTag("StatTracker");
            // The int Value widens implicitly to the long parameter, so 5 is sent as 5L.
            gameStateGA.GetComponent<GAV3StatsTracking>().GAV3LogEvent(Category.Value, Action.Value, Label.Value, Value.Value);
            Finish();


	    }
    }
}
