/*
 * Builds four six-entry tunnel rows where only row 1 has non-zero values, picked by screen aspect
 * ratio.
 */
using UnityEngine;

public partial class Stage8 : StageBase {
    protected override void LoadTunnels() {
        tunnels = new int[4][];
        float aspectRatio = (float)Screen.width / (float)Screen.height;
        // Near-4:3 screens take this branch: 1024x768 gives 1.333, while 1920x1080 gives 1.78 and
        // falls to the else.
        if (Mathf.Abs(aspectRatio - 1.33333f) < 0.1f) {
            tunnels[0] = new int[6];
            tunnels[1] = new int[6] { 1, 83, 94, 175, 185, 0 };
            tunnels[2] = new int[6];
            tunnels[3] = new int[6];
        } else {
            tunnels[0] = new int[6];
            tunnels[1] = new int[6] { 1, 107, 118, 199, 208, 0 };
            tunnels[2] = new int[6];
            tunnels[3] = new int[6];
        }
    }
}
