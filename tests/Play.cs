// Drives the game through the host, as the program does, and keeps what it printed.
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class Play
{
    readonly StringWriter output = new StringWriter();
    readonly Host host = new Host();

    public Play(string scene = "MainMenu")
    {
        Engine.Out = output;
        GameData.SaveFolder = Path.Combine(Path.GetTempPath(), "tower-defence-test-saves");
        if (Directory.Exists(GameData.SaveFolder)) Directory.Delete(GameData.SaveFolder, true);
        GameData.CurrentSlot = 0;
        GameData.LoadGameData();
        Engine.Seed(1);
        Engine.SetScreen(1024, 768);
        Engine.LoadScene(scene);
    }

    /// <summary>Kills every creep walking, but Veznan when spareVeznan is set (the towers' part, in a test).</summary>
    public static void KillCreeps(bool spareVeznan = false)
    {
        foreach (Transform t in Engine.At("Spawner").transform)
            if (!(spareVeznan && t.GetComponent<Creep>() is CreepVeznan))
                t.GetComponent<Creep>().Damage(100000, Constants.damageType.P_ARMOR, 0, false);
    }

    /// <summary>Runs the commands and returns what they printed.</summary>
    public string Do(params string[] commands)
    {
        output.GetStringBuilder().Clear();
        int errors = Engine.Errors;
        foreach (string c in commands) host.Execute(c);
        Assert.Equal(errors, Engine.Errors);
        return output.ToString();
    }
}
