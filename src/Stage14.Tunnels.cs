using UnityEngine;

/// <summary>
/// Global tunnels class
/// Stores the appropriate stage's tunnel node indeces.
/// </summary>
public partial class Stage14 : StageBase
{
    /// <summary>
    /// Default stage tunnel method
    /// Generates all the default stage's tunnel node indeces
    /// </summary>
    protected override void LoadTunnels()
    {
        //Let taken arrays know how they will be set
        tunnels = new int[3][];
        // Each group holds six slots, and C# fills new int arrays with zeros until real indices
        // are assigned.
        tunnels[0] = new int[6];
        tunnels[1] = new int[6];
        tunnels[2] = new int[6];
    }
}
