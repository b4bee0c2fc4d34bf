/*
 * Sets up two tunnel rows of six ints each for this stage.
 */
using UnityEngine;

public partial class Stage10 : StageBase
{
    protected override void LoadTunnels()
    {
        tunnels = new int[2][];
        // New int arrays start with every entry zero.
        tunnels[0] = new int[6];
        tunnels[1] = new int[6];
    }
}
