/*
 * Tests the example scene through Scene.Build and Scene.Enter, reading the hits the stub analytics
 * component stores. The stub's static list keeps every GameObject ever built, so trackers from
 * earlier tests stay findable by tag unless the constructor untags them.
 */
using System;
using HutongGames.PlayMaker;
using HutongGames.PlayMaker.Actions;
using UnityEngine;
using Xunit;

public class JobTests
{
    // Run before each test: no test sees another's tracker.
    public JobTests()
    {
        // Loops because FindGameObjectWithTag returns only the first match, and earlier tests may
        // each have built one.
        for (GameObject left; (left = GameObject.FindGameObjectWithTag("StatTracker")) != null; )
            left.tag = "Untagged";
        GAV3StatsTracking.instance = null;
    }

    static GoogleAnalyticsV3 Analytics() { return Scene.Build()[0].GetComponent<GoogleAnalyticsV3>(); }

    [Fact]
    public void SessionStartsAndEnds()
    {
        GoogleAnalyticsV3 analytics = Analytics();
        Assert.True(Scene.Enter("start").Finished && Scene.Enter("end").Finished);
        Assert.Equal(new[] { "session start", "session end" }, analytics.hits);
    }

    [Fact]
    public void ScreenIsTracked()
    {
        GoogleAnalyticsV3 analytics = Analytics();
        Scene.Enter("screen,Main Menu");
        Assert.Equal(new[] { "screen: Main Menu" }, analytics.hits);
    }

    [Fact]
    public void EventIsTracked()
    {
        GoogleAnalyticsV3 analytics = Analytics();
        Scene.Enter("event,Level,Complete,Stage 1,3");
        Assert.Equal(new[] { "event: Level, Complete, Stage 1, 3" }, analytics.hits);
    }

    [Fact]
    public void FirstTrackerKeepsInstance()
    {
        GoogleAnalyticsV3 first = Analytics();
        // A second tracker is built and started, yet the first must keep
        // GAV3StatsTracking.instance.
        Analytics();
        Assert.Same(first.GetComponent<GAV3StatsTracking>(), GAV3StatsTracking.instance);
    }

    [Fact]
    public void RenderersAreSortedOnStart()
    {
        Assert.Equal(new[] { "fg 50", "ovr 105", "mg 1" }, Array.ConvertAll(Scene.Build()[1..], Scene.Sorting));
    }

    [Fact]
    public void ActionThrowsWithoutStatTracker()
    {
        FsmStateAction action = new GAV3StartSessionAction();
        // With no tagged tracker and a null instance, OnEnter must throw before ever calling
        // Finish.
        Assert.Throws<NullReferenceException>(action.OnEnter);
        Assert.False(action.Finished);
    }
}
