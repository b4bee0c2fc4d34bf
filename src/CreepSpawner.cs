using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sends the creeps of each launched wave onto their lanes at the frames the wave's spawns give;
/// the creeps walking are its children.
/// </summary>
public class CreepSpawner : MonoBehaviour
{
	class Spawn
	{
		public int frame;
		public string enemy;
		public Vector2[] lane;
		public int[] tunnel;
		public int[] ice;
	}

	private readonly List<Spawn> pending = new List<Spawn>();
	private StageBase stage;
	private int frame;
	private bool paused;

	void Start()
	{
		stage = GameObject.Find("Stage").GetComponent<StageBase>();
	}

	public void Launch(Wave wave, Vector2[][] lanes, int[] tunnel, int[] ice)
	{
		float at = frame;
		foreach (WaveSpawn ws in wave.enemies)
		{
			at += ws.delaySpawn;
			for (int i = 0; i < ws.randomEnemyNum; i++)
			{
				int lane = ws.isRandom ? Random.Range(0, lanes.Length) : ws.modeBitMask % lanes.Length;
				pending.Add(new Spawn { frame = (int)at, enemy = ws.EnemyAt(i), lane = lanes[lane], tunnel = tunnel, ice = ice });
				at += ws.delayMove;
			}
		}
	}

	public bool IsIdle() { return pending.Count == 0; }

	/// <summary>The creeps walking within that distance of a point.</summary>
	public List<Creep> CreepsNear(Vector3 point, float radius)
	{
		var near = new List<Creep>();
		foreach (Transform t in transform)
		{
			float dx = t.position.x - point.x;
			float dy = t.position.y - point.y;
			if (dx * dx + dy * dy <= radius * radius) near.Add(t.GetComponent<Creep>());
		}
		return near;
	}

	void FixedUpdate()
	{
		if (paused) return;
		frame++;
		foreach (Spawn s in pending.FindAll(p => p.frame <= frame))
		{
			pending.Remove(s);
			GameObject go = new GameObject(s.enemy);
			go.transform.parent = transform;
			go.AddComponent<Creep>().Init(stage, s.enemy, s.lane, s.tunnel, s.ice);
		}
	}

	public void Pause()
	{
		paused = true;
		foreach (Transform t in transform) t.GetComponent<Creep>().Pause();
	}

	public void Unpause()
	{
		paused = false;
		foreach (Transform t in transform) t.GetComponent<Creep>().Unpause();
	}
}
