using UnityEngine;

/// <summary>
/// Object pools: army icons, situation report items and country list rows.
/// </summary>
public class POL : MonoBehaviour
{
	public GameObject[] poolArmyIcon = new GameObject[2000];
	public GameObject[] poolSituationItem = new GameObject[1000];
	public GameObject[] poolCountryInfoItem = new GameObject[100];
	//indexPoolNum的下一个位置
	public int index;

	/// <summary>
	/// Index of the first free slot (an inactive object, or an empty slot filled from prefab), activated.
	/// </summary>
	public int iGetPoolNum(GameObject[] pool, GameObject prefab)
	{
		for (int i = 0; i < pool.Length; i++) {
			if (pool[i] == null) {
				pool[i] = Instantiate(prefab);
			} else if (pool[i].activeSelf) {
				continue;
			}
			pool[i].SetActive(true);
			return i;
		}
		return -1;
	}

	/// <summary>
	/// Makes slot index ready and active, then moves index on.
	/// </summary>
	public void indexPoolNum(GameObject[] pool, GameObject prefab)
	{
		if (pool[index] == null) {
			pool[index] = Instantiate(prefab);
		}
		pool[index].SetActive(true);
		index++;
	}
}
