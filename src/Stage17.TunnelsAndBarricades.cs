/*
 * Builds Stage17's tunnel table and looks up or kills barricades by index.
 */
using UnityEngine;

public partial class Stage17 : StageBase
{
    protected override void LoadTunnels()
    {
        tunnels = new int[5][];
        // Each of the five rows holds six ints, all zero by default.
        tunnels[0] = new int[6];
        tunnels[1] = new int[6];
        tunnels[2] = new int[6];
        tunnels[3] = new int[6];
        tunnels[4] = new int[6];
    }

    public Barricade GetBarricade(int index)
    {
        return barricades[index];
    }

    public void DestroyBarricade(int index)
    {
        barricades[index].Kill();
    }
}
