// Stand-in for the Unity Ads service: there is no ad network here, so no ad is ready and none is shown, unless a
// test's own call sets one.
namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public System.Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        // Set by a test alone: how the one ready ad ends. No ad is ready while it is null.
        public static ShowResult? testAd;

        /// <summary>
        /// Empty here; Unity Ads starts its service.
        /// </summary>
        public static void Initialize(string gameId, bool testMode)
        {
        }

        public static bool IsReady()
        {
            return testAd != null;
        }

        public static void Show(ShowOptions options)
        {
            options.resultCallback(testAd ?? ShowResult.Failed);
        }
    }
}
