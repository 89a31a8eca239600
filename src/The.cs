/*
 * Shared definitions: artifact kinds, a global ruby setup whose campaign unlocker price defaults
 * to 50, and icon names.
 */
namespace PridevexTools
{
	public enum ArtifactKind { None, UnlockerRuby }

	public class RubySetup { public int CampaignUnlockerPrice = 50; }
	public static class The { public static RubySetup rubySetup = new RubySetup(); }
}

namespace PridevexTools.Defs
{
	public static class Icons { public const string Warning = "warning"; }
}
