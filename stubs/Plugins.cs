// Stand-ins for the Chartboost ad network, Simple IAP System's DBManager and Control Freak's CFInput.
using System.Linq;

namespace ChartboostSDK {
	public enum CBLocation { Default }
	/// <summary>
	/// Prints a line instead of displaying an interstitial as the Chartboost SDK does.
	/// </summary>
	public static class Chartboost { public static void showInterstitial(CBLocation location) => System.Console.WriteLine("Interstitial ad at " + location); }
}

namespace SIS {
	public class DBManager : UnityEngine.MonoBehaviour {
		public static System.Collections.Generic.HashSet<string> purchased = new();
		public static DBManager GetInstance() => FindObjectsOfType<DBManager>().FirstOrDefault();
		public static bool isPurchased(string id) => purchased.Contains(id);
	}
}

public static class CFInput {
	public static bool GetButton(string name) => UnityEngine.Input.pressed.Contains(name);
	public static bool GetKeyDown(UnityEngine.KeyCode key) => GetButton(key.ToString());
}
