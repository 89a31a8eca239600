/*
 * Each level config owns a requirements object created with it; an artifact counts as required
 * unless None, and friends or rubies only when above zero.
 */
using PridevexTools;

public abstract class LevelConfigAbstract { public LevelRequirements requirements = new LevelRequirements(); }

public class LevelConfig : LevelConfigAbstract { }

public class LevelRequirements
{
	public ArtifactKind artifact;
	public int friends;
	public int ruby;

	public bool IsArtifact() { return artifact != ArtifactKind.None; }
	public bool IsFriends() { return friends > 0; }
	public bool IsRuby() { return ruby > 0; }
	public ArtifactKind GetArtifact() { return artifact; }
	public int GetFriends() { return friends; }
	public int GetRuby() { return ruby; }
}
