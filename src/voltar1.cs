using UnityEngine;

public class voltar1 : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}

	/// <summary>
	/// Returns to the menu scene, as sair does on the other screens.
	/// </summary>
	public void voltar11(){
	
		Application.LoadLevel ("Menu-c#");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
