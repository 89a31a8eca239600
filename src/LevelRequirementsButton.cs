/*
 * Sync stores a level's requirements and always reshows the panel; DisableButton hides it until
 * the next Sync.
 */
using UnityEngine;

public abstract class LevelRequirementsButton : MonoBehaviour
{
	protected LevelRequirements levelRequirements;

	public virtual void Sync(LevelConfigAbstract newCurrentLevelConfig)
	{
		levelRequirements = newCurrentLevelConfig.requirements;
		gameObject.SetActive(true);
	}

	protected void DisableButton() { gameObject.SetActive(false); }
}
