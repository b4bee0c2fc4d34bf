// The scenes the game loads by name, each with only the objects its scripts look up.
using UnityEngine;

public static class Scenes
{
    public static void Register()
    {
    }
}
