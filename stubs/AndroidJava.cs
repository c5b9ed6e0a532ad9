// Stand-in for Unity's bridge to Java on the Android device, through which the scripts reach the
// GameFeat and GoodAd plug-ins and the Unity player's activity. There is no device here: each
// call writes one line with the class, the method and its arguments.
using System;
using System.Linq;

namespace UnityEngine {

	public class AndroidJavaObject : IDisposable {
		protected string className;

		protected AndroidJavaObject() {
		}

		public AndroidJavaObject(string className, params object[] args) {
			this.className = className;
			Write("new " + className, args);
		}

		public void Call(string methodName, params object[] args) {
			Write(className + "." + methodName, args);
		}

		public void CallStatic(string methodName, params object[] args) {
			Write(className + "." + methodName, args);
		}

		/// <summary>Answers a stand-in object that names the field.</summary>
		public FieldType GetStatic<FieldType>(string fieldName) {
			Console.WriteLine($"[android] get {className}.{fieldName}");
			return (FieldType)(object)new AndroidJavaObject { className = className + "." + fieldName };
		}

		public void Dispose() {
		}

		public override string ToString() {
			return className;
		}

		static void Write(string call, object[] args) {
			string shown = string.Join(", ", args.Select(a => a is bool b ? (b ? "true" : "false") : a is string s ? $"\"{s}\"" : a.ToString()));
			Console.WriteLine($"[android] {call}({shown})");
		}
	}

	public class AndroidJavaClass : AndroidJavaObject {
		public AndroidJavaClass(string className) {
			this.className = className;
		}
	}
}
