/*
 * Builds four tunnel rows of six ints each.
 */
using UnityEngine;

public partial class Stage11 : StageBase {

    protected override void LoadTunnels() {
        tunnels = new int[4][];

        // New int arrays start with every entry zero.
        tunnels[0] = new int[6];
        tunnels[1] = new int[6];
        tunnels[2] = new int[6];
        tunnels[3] = new int[6];
    }
}
