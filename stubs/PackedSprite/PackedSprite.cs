// Stand-in for the sprite library's PackedSprite component: no drawing, it keeps the current
// animation, hidden, paused and colour state and prints each change a player would see.
using UnityEngine;

public class PackedSprite : MonoBehaviour
{
    UVAnimation current;
    bool hidden, paused;
    Color color = new Color(1, 1, 1, 1);

    public UVAnimation GetCurAnim() { return current ?? new UVAnimation(); }

    public void PlayAnim(string name)
    {
        current = new UVAnimation { name = name };
        paused = false;
        Debug.Log("anim: " + Path() + " " + name);
    }

    public void RevertToStatic()
    {
        current = null;
        Debug.Log("anim: " + Path() + " static");
    }

    public bool IsAnimating() { return current != null && !paused; }
    public void PauseAnim() { paused = true; }
    public void UnpauseAnim() { paused = false; }

    public void Hide(bool tf)
    {
        hidden = tf;
        Debug.Log((tf ? "hide: " : "show: ") + Path());
    }

    public bool IsHidden() { return hidden; }

    public void SetColor(Color c)
    {
        color = c;
        Debug.Log("color: " + Path() + " " + c);
    }

    string Path()
    {
        string path = name;
        for (Transform t = transform.parent; t != null; t = t.parent) path = t.name + "/" + path;
        return path;
    }
}

/// <summary>The animation PackedSprite plays; only its name is read.</summary>
public class UVAnimation
{
    public string name = "";
}
