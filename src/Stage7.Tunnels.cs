public partial class Stage7 : StageBase {
    protected override void LoadTunnels() {
        tunnels = new int[3][];
        // Row 0 stays all zeros.
        tunnels[0] = new int[6];
        tunnels[1] = new int[]{1, 73, 85, 189, 200, 0};
        // Matches row 1 except the fourth and fifth values.
        tunnels[2] = new int[]{1, 73, 85, 212, 223, 0};
    }
}
