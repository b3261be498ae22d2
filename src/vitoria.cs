using UnityEngine;
using UnityEngine.UI;

public class vitoria : MonoBehaviour {
	public int time_p1;
	public Text equipe;
	public Sprite[] flag;
	public Image myImage;

	// Use this for initialization
	void Start () {
	
	}

	public void sair() {

		Application.LoadLevel ("Menu-c#");
	}
	// Update is called once per frame
	void Update () {

		time_p1 = PlayerPrefs.GetInt("time_p1");

		myImage.sprite = flag[time_p1];

		equipe.text= myImage.mainTexture.name.ToString();
	
	}
}
