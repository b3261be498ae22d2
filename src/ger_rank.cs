/*
 * Sets the coin key to 100 or 50, returns to the choose scene, and opens meutime only while the
 * stored modo_jogo is 1.
 */
using UnityEngine;

public class ger_rank : MonoBehaviour {

	public int modo_jogo;
	public int score;
	void Start () {
	
	

	}

	public void v2(){
	score = 50;
	PlayerPrefs.SetInt("coin",score);
	}

	public void voltar_2(){
	Application.LoadLevel("choose");
	}

	public void v1(){
	score = 100;
	PlayerPrefs.SetInt("coin",score);
	}

	public  void chamar1(){
	if (modo_jogo == 1){
	Application.LoadLevel("meutime");
	}

	}
	

	void Update () {
	
	modo_jogo = PlayerPrefs.GetInt("modo_jogo");
	}
}
