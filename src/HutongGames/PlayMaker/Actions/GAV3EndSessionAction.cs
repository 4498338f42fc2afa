/*
 * PlayMaker action that ends the analytics session through the GAV3StatsTracking component on the
 * object tagged StatTracker, then finishes at once.
 */
using HutongGames.PlayMaker;
using UnityEngine;

namespace HutongGames.PlayMaker.Actions
{
    [ActionCategory("Stat Tracking")]
    public class GAV3EndSessionAction : FsmStateAction
    {
	    public override void OnEnter()
	    {
            GameObject gameStateGA = GameObject.FindGameObjectWithTag("StatTracker");
            gameStateGA.GetComponent<GAV3StatsTracking>().GAV3TrackStop();
            Finish();


	    }
    }
}
