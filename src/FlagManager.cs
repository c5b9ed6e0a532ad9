/// <summary>
/// The game's progress: one shared set of flags, made on first use and read and written by
/// every script. All flags start false.
/// </summary>
public class FlagManager {

	static FlagManager instance;

	public static FlagManager Instance {
		get {
			if (instance == null) {
				instance = new FlagManager();
			}
			return instance;
		}
	}

	// Indexes run up to 135, the highest that the scripts use.
	public bool[] flags = new bool[136];
}
