/*
 * Places each level's enemies in waves: a starting group appears as soon as the component starts,
 * and later groups appear while the live count stays low. Start reads the level number saved in
 * PlayerPrefs, instantiates five prefabs at the first five spawn points of that level's array,
 * then schedules Spawn to run every two seconds. Spawn estimates how many enemies remain from
 * tagged objects and, while fewer than five remain, releases the next wave for the level. The
 * level number and the wave counter are shared by both methods, and each level's waves come out in
 * a fixed order.
 */
using UnityEngine;

public class EnemiesSpawn : MonoBehaviour
{
	/// <summary>
	/// Read once in Start and reused on every Spawn call. Any value other than 1 to 6 matches no
	/// case, so neither method spawns anything for it.
	/// </summary>
	private int levelNumber;
	/// <summary>
	/// Prefabs assigned in the Inspector. Levels reuse them freely, so one prefab such as zombie2
	/// appears in several levels' groups. Every prefab a level uses must be assigned before that
	/// level runs.
	/// </summary>
	public GameObject zombie1, zombie2, zombie3, zombie4, zombie5, zombie6, zombie7, zombie8, zombie9, zombie10, zombie11, zombie12, zombie13, zombie14, zombie15, zombie16, zombie17, zombie18, zombie19, zombie20, zombie21, zombie22, zombie23, zombie24;
	/// <summary>
	/// Per-level spawn points, used by index: entries 0 to 4 hold the starting group and higher
	/// entries hold the later waves. The highest index used sets the minimum length: 12 for level
	/// 1, 14 for level 2, 16 for level 3 and 24 for level 6. The L5 array needs 22, and level 4's
	/// waves also read from it. L4 needs only 5. A shorter array throws IndexOutOfRangeException
	/// when that spawn runs.
	/// </summary>
	public Transform[] L1enemySpawnPoints;
	public Transform[] L2enemySpawnPoints;
	public Transform[] L3enemySpawnPoints;
	public Transform[] L4enemySpawnPoints;
	public Transform[] L5enemySpawnPoints;
	public Transform[] L6enemySpawnPoints;
	/// <summary>
	/// Number of waves Spawn has already released. Each branch fires only at its own value and then
	/// increments it, so waves run in order and once each. After the last branch the value never
	/// matches again.
	/// </summary>
	private int totalSpawned;
	/// <summary>
	/// Recomputed at the start of every Spawn call, so it carries nothing from one call to the
	/// next.
	/// </summary>
	private int enemiesCount;

	// Use this for initialization
	void Start () {
		// Both counters start at zero, so the first Spawn call that finds few enemies takes the
		// first wave.
		enemiesCount = 0;
		totalSpawned = 0;
		// Returns 0 when the key has never been saved, which matches no case below.
		levelNumber = PlayerPrefs.GetInt ("LevelCount");

		// Starting group: five enemies at points 0 to 4 for each of levels 1 to 6.
		switch (levelNumber) {

		case 1:
			
			Instantiate(zombie1, L1enemySpawnPoints[0].position, L1enemySpawnPoints[0].rotation);
			Instantiate(zombie2, L1enemySpawnPoints[1].position, L1enemySpawnPoints[1].rotation);
			Instantiate(zombie3, L1enemySpawnPoints[2].position, L1enemySpawnPoints[2].rotation);
			Instantiate(zombie4, L1enemySpawnPoints[3].position, L1enemySpawnPoints[3].rotation);
			Instantiate(zombie5, L1enemySpawnPoints[4].position, L1enemySpawnPoints[4].rotation);
			
			break;
		case 2:
			Instantiate (zombie6, L2enemySpawnPoints [0].position, L2enemySpawnPoints [0].rotation);
			Instantiate (zombie7, L2enemySpawnPoints [1].position, L2enemySpawnPoints [1].rotation);
			Instantiate (zombie8, L2enemySpawnPoints [2].position, L2enemySpawnPoints [2].rotation);
			Instantiate (zombie9, L2enemySpawnPoints [3].position, L2enemySpawnPoints [3].rotation);
			Instantiate (zombie2, L2enemySpawnPoints [4].position, L2enemySpawnPoints [4].rotation);

			break;
		case 3:
			Instantiate (zombie4, L3enemySpawnPoints [0].position, L3enemySpawnPoints [0].rotation);
			Instantiate (zombie8, L3enemySpawnPoints [1].position, L3enemySpawnPoints [1].rotation);
			Instantiate (zombie12, L3enemySpawnPoints [2].position, L3enemySpawnPoints [2].rotation);
			Instantiate (zombie14, L3enemySpawnPoints [3].position, L3enemySpawnPoints [3].rotation);
			Instantiate (zombie16, L3enemySpawnPoints [4].position, L3enemySpawnPoints [4].rotation);

			break;
		case 4:
			Instantiate (zombie18, L4enemySpawnPoints [0].position, L4enemySpawnPoints [0].rotation);
			Instantiate (zombie22, L4enemySpawnPoints [1].position, L4enemySpawnPoints [1].rotation);
			Instantiate (zombie23, L4enemySpawnPoints [2].position, L4enemySpawnPoints [2].rotation);
			Instantiate (zombie24, L4enemySpawnPoints [3].position, L4enemySpawnPoints [3].rotation);
			Instantiate (zombie2, L4enemySpawnPoints [4].position, L4enemySpawnPoints [4].rotation);

			break;
		case 5:
			Instantiate (zombie1, L5enemySpawnPoints [0].position, L5enemySpawnPoints [0].rotation);
			Instantiate (zombie2, L5enemySpawnPoints [1].position, L5enemySpawnPoints [1].rotation);
			Instantiate (zombie3, L5enemySpawnPoints [2].position, L5enemySpawnPoints [2].rotation);
			Instantiate (zombie4, L5enemySpawnPoints [3].position, L5enemySpawnPoints [3].rotation);
			Instantiate (zombie5, L5enemySpawnPoints [4].position, L5enemySpawnPoints [4].rotation);
			
			break;
		case 6:
			Instantiate (zombie11, L6enemySpawnPoints [0].position, L6enemySpawnPoints [0].rotation);
			Instantiate (zombie12, L6enemySpawnPoints [1].position, L6enemySpawnPoints [1].rotation);
			Instantiate (zombie13, L6enemySpawnPoints [2].position, L6enemySpawnPoints [2].rotation);
			Instantiate (zombie14, L6enemySpawnPoints [3].position, L6enemySpawnPoints [3].rotation);
			Instantiate (zombie15, L6enemySpawnPoints [4].position, L6enemySpawnPoints [4].rotation);
			

			break;
		}

		// Calls Spawn by its name after one second and then every two seconds, so renaming Spawn
		// breaks this string. The repeat is never cancelled here, so Spawn keeps running after the
		// last wave and simply matches no branch.
		InvokeRepeating ("Spawn", 1f, 2f);
	}
	
	/// <summary>
	/// Releases at most one wave per call. The branches form an else-if chain keyed on
	/// totalSpawned, and only the chosen branch increments it.
	/// </summary>
	void Spawn(){

		// Counts objects tagged Flesh and divides by 12 using integer division. So 59 tagged
		// objects give 4 and release a wave, while 60 give 5 and hold the wave back until more are
		// gone.
		enemiesCount = GameObject.FindGameObjectsWithTag ("Flesh").Length/12;

		switch(levelNumber){
		case 1:
			// Level 1 has two later waves: five enemies at points 5 to 9, then two at points 10
			// and 11. After the second wave totalSpawned is 2 and no branch fires again.
			if (enemiesCount < 5 && totalSpawned == 0) {
				Instantiate(zombie6, L1enemySpawnPoints[5].position, L1enemySpawnPoints[5].rotation);
				Instantiate(zombie7, L1enemySpawnPoints[6].position, L1enemySpawnPoints[6].rotation);
				Instantiate(zombie8, L1enemySpawnPoints[7].position, L1enemySpawnPoints[7].rotation);
				Instantiate(zombie9, L1enemySpawnPoints[8].position, L1enemySpawnPoints[8].rotation);
				Instantiate(zombie10, L1enemySpawnPoints[9].position, L1enemySpawnPoints[9].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 1) {
				Instantiate(zombie11, L1enemySpawnPoints[10].position, L1enemySpawnPoints[10].rotation);
				Instantiate(zombie12, L1enemySpawnPoints[11].position, L1enemySpawnPoints[11].rotation);
				totalSpawned++;
			}
			break;
		case 2:
			// Level 2 has two later waves: five at points 5 to 9, then four at points 10 to 13.
			if (enemiesCount < 5 && totalSpawned == 0) {
				Instantiate(zombie6, L2enemySpawnPoints[5].position, L2enemySpawnPoints[5].rotation);
				Instantiate(zombie7, L2enemySpawnPoints[6].position, L2enemySpawnPoints[6].rotation);
				Instantiate(zombie8, L2enemySpawnPoints[7].position, L2enemySpawnPoints[7].rotation);
				Instantiate(zombie9, L2enemySpawnPoints[8].position, L2enemySpawnPoints[8].rotation);
				Instantiate(zombie10, L2enemySpawnPoints[9].position, L2enemySpawnPoints[9].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 1) {
				Instantiate(zombie11, L2enemySpawnPoints[10].position, L2enemySpawnPoints[10].rotation);
				Instantiate(zombie12, L2enemySpawnPoints[11].position, L2enemySpawnPoints[11].rotation);
				Instantiate(zombie13, L2enemySpawnPoints[12].position, L2enemySpawnPoints[12].rotation);
				Instantiate(zombie14, L2enemySpawnPoints[13].position, L2enemySpawnPoints[13].rotation);
				totalSpawned++;
			}

			break;
		case 3:
			// Level 3 has three later waves of five, five and one, with the last at point 15.
			if (enemiesCount < 5 && totalSpawned == 0) {
				Instantiate(zombie6, L3enemySpawnPoints[5].position, L3enemySpawnPoints[5].rotation);
				Instantiate(zombie7, L3enemySpawnPoints[6].position, L3enemySpawnPoints[6].rotation);
				Instantiate(zombie8, L3enemySpawnPoints[7].position, L3enemySpawnPoints[7].rotation);
				Instantiate(zombie9, L3enemySpawnPoints[8].position, L3enemySpawnPoints[8].rotation);
				Instantiate(zombie10, L3enemySpawnPoints[9].position, L3enemySpawnPoints[9].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 1) {
				Instantiate(zombie11, L3enemySpawnPoints[10].position, L3enemySpawnPoints[10].rotation);
				Instantiate(zombie12, L3enemySpawnPoints[11].position, L3enemySpawnPoints[11].rotation);
				Instantiate(zombie13, L3enemySpawnPoints[12].position, L3enemySpawnPoints[12].rotation);
				Instantiate(zombie14, L3enemySpawnPoints[13].position, L3enemySpawnPoints[13].rotation);
				Instantiate(zombie15, L3enemySpawnPoints[14].position, L3enemySpawnPoints[14].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 2) {
				Instantiate(zombie16, L3enemySpawnPoints[15].position, L3enemySpawnPoints[15].rotation);
				totalSpawned++;
			}
			
			break;
		case 4:
			if (enemiesCount < 5 && totalSpawned == 0) {
				// Level 4's waves are placed at L5enemySpawnPoints, not L4, at indices 5 to 19
				// across three waves of five. Those points are shared with level 5's layout.
				Instantiate(zombie6, L5enemySpawnPoints[5].position, L5enemySpawnPoints[5].rotation);
				Instantiate(zombie7, L5enemySpawnPoints[6].position, L5enemySpawnPoints[6].rotation);
				Instantiate(zombie8, L5enemySpawnPoints[7].position, L5enemySpawnPoints[7].rotation);
				Instantiate(zombie9, L5enemySpawnPoints[8].position, L5enemySpawnPoints[8].rotation);
				Instantiate(zombie10, L5enemySpawnPoints[9].position, L5enemySpawnPoints[9].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 1) {
				Instantiate(zombie11, L5enemySpawnPoints[10].position, L5enemySpawnPoints[10].rotation);
				Instantiate(zombie12, L5enemySpawnPoints[11].position, L5enemySpawnPoints[11].rotation);
				Instantiate(zombie13, L5enemySpawnPoints[12].position, L5enemySpawnPoints[12].rotation);
				Instantiate(zombie14, L5enemySpawnPoints[13].position, L5enemySpawnPoints[13].rotation);
				Instantiate(zombie15, L5enemySpawnPoints[14].position, L5enemySpawnPoints[14].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 2) {
				Instantiate(zombie16, L5enemySpawnPoints[15].position, L5enemySpawnPoints[15].rotation);
				Instantiate(zombie17, L5enemySpawnPoints[16].position, L5enemySpawnPoints[16].rotation);
				Instantiate(zombie18, L5enemySpawnPoints[17].position, L5enemySpawnPoints[17].rotation);
				Instantiate(zombie19, L5enemySpawnPoints[18].position, L5enemySpawnPoints[18].rotation);
				Instantiate(zombie20, L5enemySpawnPoints[19].position, L5enemySpawnPoints[19].rotation);
				totalSpawned++;
			}
			break;
		case 5:
			// Level 5 has three later waves: five, five, then seven at points 15 to 21.
			if (enemiesCount < 5 && totalSpawned == 0) {
				Instantiate(zombie6, L5enemySpawnPoints[5].position, L5enemySpawnPoints[5].rotation);
				Instantiate(zombie7, L5enemySpawnPoints[6].position, L5enemySpawnPoints[6].rotation);
				Instantiate(zombie8, L5enemySpawnPoints[7].position, L5enemySpawnPoints[7].rotation);
				Instantiate(zombie9, L5enemySpawnPoints[8].position, L5enemySpawnPoints[8].rotation);
				Instantiate(zombie10, L5enemySpawnPoints[9].position, L5enemySpawnPoints[9].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 1) {
				Instantiate(zombie11, L5enemySpawnPoints[10].position, L5enemySpawnPoints[10].rotation);
				Instantiate(zombie12, L5enemySpawnPoints[11].position, L5enemySpawnPoints[11].rotation);
				Instantiate(zombie13, L5enemySpawnPoints[12].position, L5enemySpawnPoints[12].rotation);
				Instantiate(zombie14, L5enemySpawnPoints[13].position, L5enemySpawnPoints[13].rotation);
				Instantiate(zombie15, L5enemySpawnPoints[14].position, L5enemySpawnPoints[14].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 2) {
				Instantiate(zombie16, L5enemySpawnPoints[15].position, L5enemySpawnPoints[15].rotation);
				Instantiate(zombie17, L5enemySpawnPoints[16].position, L5enemySpawnPoints[16].rotation);
				Instantiate(zombie18, L5enemySpawnPoints[17].position, L5enemySpawnPoints[17].rotation);
				Instantiate(zombie19, L5enemySpawnPoints[18].position, L5enemySpawnPoints[18].rotation);
				Instantiate(zombie20, L5enemySpawnPoints[19].position, L5enemySpawnPoints[19].rotation);
				Instantiate(zombie21, L5enemySpawnPoints[20].position, L5enemySpawnPoints[20].rotation);
				Instantiate(zombie22, L5enemySpawnPoints[21].position, L5enemySpawnPoints[21].rotation);
				totalSpawned++;
			}
			break;
		case 6:
			if (enemiesCount < 5 && totalSpawned == 0) {
				Instantiate(zombie6, L6enemySpawnPoints[5].position, L6enemySpawnPoints[5].rotation);
				Instantiate(zombie7, L6enemySpawnPoints[6].position, L6enemySpawnPoints[6].rotation);
				Instantiate(zombie8, L6enemySpawnPoints[7].position, L6enemySpawnPoints[7].rotation);
				Instantiate(zombie9, L6enemySpawnPoints[8].position, L6enemySpawnPoints[8].rotation);
				Instantiate(zombie10, L6enemySpawnPoints[9].position, L6enemySpawnPoints[9].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 1) {
				Instantiate(zombie11, L6enemySpawnPoints[10].position, L6enemySpawnPoints[10].rotation);
				Instantiate(zombie12, L6enemySpawnPoints[11].position, L6enemySpawnPoints[11].rotation);
				Instantiate(zombie13, L6enemySpawnPoints[12].position, L6enemySpawnPoints[12].rotation);
				Instantiate(zombie14, L6enemySpawnPoints[13].position, L6enemySpawnPoints[13].rotation);
				Instantiate(zombie15, L6enemySpawnPoints[14].position, L6enemySpawnPoints[14].rotation);
				totalSpawned++;
			} else if (enemiesCount < 5 && totalSpawned == 2) {
				Instantiate(zombie16, L6enemySpawnPoints[15].position, L6enemySpawnPoints[15].rotation);
				Instantiate(zombie17, L6enemySpawnPoints[16].position, L6enemySpawnPoints[16].rotation);
				Instantiate(zombie18, L6enemySpawnPoints[17].position, L6enemySpawnPoints[17].rotation);
				Instantiate(zombie19, L6enemySpawnPoints[18].position, L6enemySpawnPoints[18].rotation);
				Instantiate(zombie20, L6enemySpawnPoints[19].position, L6enemySpawnPoints[19].rotation);
				Instantiate(zombie21, L6enemySpawnPoints[20].position, L6enemySpawnPoints[20].rotation);
				Instantiate(zombie22, L6enemySpawnPoints[21].position, L6enemySpawnPoints[21].rotation);
				// Level 6's last wave has nine enemies, reusing zombie3 and zombie5 at points 22
				// and 23.
				Instantiate(zombie3, L6enemySpawnPoints[22].position, L6enemySpawnPoints[22].rotation);
				Instantiate(zombie5, L6enemySpawnPoints[23].position, L6enemySpawnPoints[23].rotation);
				totalSpawned++;
			}

			break;
		}
	}

	// Update is called once per frame
	void Update () {
		
	}
}
