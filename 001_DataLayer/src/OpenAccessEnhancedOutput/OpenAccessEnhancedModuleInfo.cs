/// <summary>
/// Class holding one static method that takes no arguments and does nothing.
/// </summary>
class OpenAccessEnhancedModuleInfo {
	static void OpenAccessEnhancedDummy() {}
}
