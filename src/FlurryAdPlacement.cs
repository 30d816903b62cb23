/*
 * Lists the three screen positions an ad can be placed in.
 */
using UnityEngine;

public enum FlurryAdPlacement
{
    BannerBottom,
    BannerTop,
    FullScreen,
}
