// Stand-in for the Google Analytics plug-in: it sends nothing, but keeps and prints each hit.
using System;
using System.Collections.Generic;
using UnityEngine;

public class GoogleAnalyticsV3 : MonoBehaviour
{
    public List<string> hits = new List<string>();

    void Hit(string hit) { hits.Add(hit); Console.WriteLine(hit); }

    public void StartSession() { Hit("session start"); }
    public void StopSession() { Hit("session end"); }
    public void LogScreen(string title) { Hit("screen: " + title); }
    public void LogEvent(EventHitBuilder e) { Hit($"event: {e.category}, {e.action}, {e.label}, {e.value}"); }
}

public class EventHitBuilder
{
    public string category, action, label;
    public long value;

    public EventHitBuilder SetEventCategory(string category) { this.category = category; return this; }
    public EventHitBuilder SetEventAction(string action) { this.action = action; return this; }
    public EventHitBuilder SetEventLabel(string label) { this.label = label; return this; }
    public EventHitBuilder SetEventValue(long value) { this.value = value; return this; }
}
