using UnityEngine;

/// <summary>An empty build plot: a click opens the quick menu around it; a tower bought there stands in its place.</summary>
public class BuildTerrainClickable : MonoBehaviour
{
	public Transform archerTower;
	public Transform barrackTower;
	public Transform mageTower;

	void OnMouseUp()
	{
		GameObject.Find("Quickmenu").GetComponent<Quickmenu>().Open(this);
	}

	public void BuildArcher() { Build(archerTower, "ArcherLvl1"); }
	public void BuildBarrack() { Build(barrackTower, "BarrackLvl1"); }
	public void BuildMage() { Build(mageTower, "MageLvl1"); }

	void Build(Transform prefab, string tower)
	{
		Transform built = Instantiate(prefab, transform.position, Quaternion.identity) as Transform;
		built.name = name + "Tower";
		built.parent = transform.parent;
		built.GetComponent<TowerBase>().buildTerrain = transform;
		gameObject.SetActive(false);
		StageBase stage = GameObject.Find("Stage").GetComponent<StageBase>();
		stage.RemoveGold(GameSettings.GetTowerPrice(tower));
		Debug.Log("tower: " + tower + " built on " + name + ", gold " + stage.GetGold());
	}
}
