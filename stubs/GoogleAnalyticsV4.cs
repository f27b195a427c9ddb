// Stand-in for the Google Analytics plug-in.
public class GoogleAnalyticsV4 : UnityEngine.MonoBehaviour
{
}
