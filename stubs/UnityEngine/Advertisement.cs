// Stand-in for the Unity Ads service: there is no ad network here, so no ad is ever ready and none is shown.
namespace UnityEngine.Advertisements
{
    public static class Advertisement
    {
        public static void Initialize(string gameId, bool testMode)
        {
        }

        public static bool IsReady()
        {
            return false;
        }

        public static void Show()
        {
        }
    }
}
