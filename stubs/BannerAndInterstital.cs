// Stand-in for the game's ad and analytics service, which is not rebuilt here. It sends nothing and
// only logs the event that it would send.
using UnityEngine;

public class BannerAndInterstital
{
    public static readonly BannerAndInterstital Instance = new BannerAndInterstital();

    public void SendFlurryStats(int world, int level)
    {
        Debug.Log("Analytics event: world " + world + ", level " + level);
    }
}
