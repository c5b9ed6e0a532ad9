// Stand-in for the native dialog plug-in of the phone, which is not rebuilt here: the question is
// written to standard output with its two labels, and the answer is read as one line of standard
// input.
using System;

public class DialogManager {
	public static DialogManager Instance { get; } = new DialogManager();

	string yes;
	string no;

	/// <summary>The close label belongs to the one-button dialog, which the game does not use.</summary>
	public void SetLabel(string decide, string cancel, string close) {
		yes = decide;
		no = cancel;
	}

	/// <summary>Calls back true only when the answer is the yes label; no input answers false.</summary>
	public void ShowSelectDialog(string msg, Action<bool> del) {
		Console.WriteLine($"[dialog] {msg} [{yes}/{no}]");
		string answer = Console.ReadLine();
		del(answer != null && answer.Trim() == yes);
	}
}
