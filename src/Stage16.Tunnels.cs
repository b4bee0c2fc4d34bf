/*
 * Fills this stage's three six-entry tunnel tables, picking one set of values for near-4:3 screens
 * and another set otherwise; the middle table stays all zeros.
 */
using UnityEngine;

public partial class Stage16 : StageBase
{
	protected override void LoadTunnels()
	{
		this.tunnels = new int[3][];
		float aspectRatio = (float)Screen.width / (float)Screen.height;
		// A 1024x768 screen gives 1.333 and takes this branch, while 16:10 gives 1.6 and falls to
		// the else branch.
		if (Mathf.Abs(aspectRatio - 1.33333f) < 0.1f)
		{
			this.tunnels[0] = new int[]
			{
				1,
				106,
				113,
				144,
				151,
				0
			};
			this.tunnels[1] = new int[6];
			this.tunnels[2] = new int[]
			{
				1,
				78,
				86,
				104,
				112,
				0
			};
		}
		else
		{
			this.tunnels[0] = new int[]
			{
				1,
				131,
				138,
				164,
				171,
				0
			};
			this.tunnels[1] = new int[6];
			this.tunnels[2] = new int[]
			{
				1,
				105,
				113,
				130,
				138,
				0
			};
		}
	}
}
