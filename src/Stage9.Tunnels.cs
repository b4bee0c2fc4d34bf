/*
 * Fills the inherited tunnels table with three six-entry rows, replacing any earlier table.
 */
using UnityEngine;

public partial class Stage9 : StageBase {

    protected override void LoadTunnels()
    {
        tunnels = new int[3][];

        // New int arrays start zeroed, so rows 0 and 2 hold only zeros.
        tunnels[0] = new int[6];
        tunnels[1] = new int[] { 1, 0, 0, 15, 17, 0 };
        tunnels[2] = new int[6];
    }
}
