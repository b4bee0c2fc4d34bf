public partial class Stage13 : StageBase {
    protected override void LoadTunnels() {
        // Four rows of six ints each; rows 0 and 3 stay all zeros.
        tunnels = new int[4][];
        tunnels[0] = new int[6];
        // Rows 1 and 2 get equal values but separate arrays.
        tunnels[1] = new int[]{1, 1, 5, 7, 30, 0};
        tunnels[2] = new int[]{1, 1, 5, 7, 30, 0};
        tunnels[3] = new int[6];
    }
}
