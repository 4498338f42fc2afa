/*
 * Passes session, screen and event tracking calls on to a GoogleAnalyticsV3 component on the same
 * GameObject. Each method looks that component up again on every call. Start makes the first
 * instance to run available as a static reference.
 */
using UnityEngine;

public class GAV3StatsTracking : MonoBehaviour
{
    public static GAV3StatsTracking instance;

    void Start(){
        // Only the first instance whose Start runs is stored, and any later instance leaves the
        // reference unchanged.
        if (instance == null) {
            instance = this;
        }
    }

    private GoogleAnalyticsV3 getGAV3(){
        return gameObject.GetComponent<GoogleAnalyticsV3>();
    }

    public void GAV3TrackStart()
    {
        getGAV3().StartSession();
    }

    public void GAV3TrackStop()
    {
        getGAV3().StopSession();
    }

    public void GAV3TrackScreen(string screen){
        getGAV3().LogScreen(screen);
    }

    public void GAV3LogEvent(string category, string action, string label, long value){
        // All four event fields are set on one builder chain and logged as a single event.
        getGAV3().LogEvent(new EventHitBuilder()
                           .SetEventCategory(category)
                           .SetEventAction(action)
                           .SetEventLabel(label)
                           .SetEventValue(value));
    }

}
