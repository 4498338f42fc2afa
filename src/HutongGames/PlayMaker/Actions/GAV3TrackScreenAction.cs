/*
 * PlayMaker action that reports the screen named by ScreenName through the GAV3StatsTracking
 * component on the object tagged StatTracker.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("Stat Tracking")]
    public class GAV3TrackScreenAction : FsmStateAction
    {
        [Tooltip("The name of the screen being shown.")]
        public FsmString ScreenName;

	    public override void OnEnter()
	    {
            GameObject gameStateGA = GameObject.FindGameObjectWithTag("StatTracker");
            // The tagged object must carry GAV3StatsTracking, and Finish follows right after, so
            // the action completes in the same call.
            gameStateGA.GetComponent<GAV3StatsTracking>().GAV3TrackScreen(ScreenName.Value);
            Finish();


	    }
    }
}
