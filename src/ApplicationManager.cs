/*
 * Quits the app on Escape or through Quit, and every frame shows Level2 only when the store
 * database reports level2 as purchased.
 */
using UnityEngine;
using UnityEngine.UI;

public class ApplicationManager : MonoBehaviour 
{

	public GameObject Level2;
	public void Start()
	{
	}
	public void Update()
	{
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.Quit();
		}
		// Until the store database instance exists, Level2 keeps its current visibility.
		if (SIS.DBManager.GetInstance()) {
			if (!SIS.DBManager.isPurchased ("level2")) {
				Level2.SetActive(false);

			} else {
				Level2.SetActive(true);
		}

		}
	}

	public void Quit() {
		Application.Quit ();
	}

}
