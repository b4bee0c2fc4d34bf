public partial class Stage15 : StageBase {
	protected override void LoadTunnels() {
		tunnels = new int[4][];
		
		// Each of the four tunnels gets six ints, all starting at zero.
		tunnels[0] = new int[6];
		tunnels[1] = new int[6];
		tunnels[2] = new int[6];
		tunnels[3] = new int[6];
	}
}
