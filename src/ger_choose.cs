/*
 * Runs a tournament picker. torneio1 selects one of seven tournaments, is stepped between 1 and 7,
 * and is mirrored to the torneio_select key. Update shows only the matching entry of torneio_obj
 * and refreshes mode, level, coins and the per-tournament value from PlayerPrefs. An entry method
 * pays off only when modo is 2 and its tournament is selected: it checks the level bar, then the
 * coin price, deducts the price from the moeda key, plays the purchase sound and loads that
 * tournament's ranking scene. Otherwise aviso2 shows for too low a level and aviso1 for too few
 * coins.
 */
using UnityEngine;
using UnityEngine.UI;

public class ger_choose : MonoBehaviour {

	public int modo;
	public int modo_jogo;
	public int torneio1;
	public GameObject[] torneio_obj;
	public Text cointx;
	public Text xpx;
	public Text leveltx;
	public GameObject aviso1;
	public GameObject aviso2;
	public int level;
	public int xp;
	public int coin;
	public int meta;
	public int torneio_select;
	public Text met;
	public AudioSource compra;
	void Start () {
	
	level = PlayerPrefs.GetInt("level");
	coin = PlayerPrefs.GetInt("moeda");
	torneio_select = PlayerPrefs.GetInt("torneio_select");
	// This read uses the selection stored before this scene, and the next lines reset it to
	// tournament 1.
	xp = PlayerPrefs.GetInt("coin_mundial"+torneio_select);
	xpx.text = xp.ToString();
	torneio1 = 1;
	torneio_select = 1;
	PlayerPrefs.SetInt("torneio_select",torneio_select);
	// The goal grows with level: level 3 gives 20 * 3 * 2 = 120.
	meta = 20*level*2;
	PlayerPrefs.SetInt("meta",meta);
	}

	public void sair11(){
	Application.LoadLevel("Menu-c#");
	}

	public void shop(){
	Application.LoadLevel("loja");
	}

	public void fechar(){
	aviso1.gameObject.SetActive(false);
	aviso2.gameObject.SetActive(false);
	}

/// <summary>
/// The first tournament has no level bar and costs 5 coins. coin is refreshed in Update, so it
/// holds the current moeda value.
/// </summary>
public void amistoso(){
 
modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);

if (modo == 2 && torneio1 == 1){
	if( coin >= 5){
    coin=coin-5;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_amistoso");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}
	}

/// <summary>
/// Bars and prices rise by tournament: a level above 1 and 30 coins here, then above 3 for 60,
/// above 5 for 150, above 11 for 300, above 19 for 800 and above 29 for 2000.
/// </summary>
public void perna(){
// modo_jogo is stored as 1 on every press, even when no scene is loaded.
modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
	if (modo == 2 && torneio1 == 2){
	if(level > 1){
	if( coin >= 30){
    coin=coin-30;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_perna");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}else{
	aviso2.gameObject.SetActive(true);
	}
}


}
	public void murcha(){
	modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
	if (modo == 2 && torneio1 == 3){
	if(level > 3){
	if( coin >= 60){
    coin=coin-60;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_murcha");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}else{
	aviso2.gameObject.SetActive(true);
	}
}
	}

public void caneca(){
	modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
if (modo == 2 && torneio1 == 4){
	if(level > 5){
	if( coin >= 150){
    coin=coin-150;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_caneca");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}else{
	aviso2.gameObject.SetActive(true);
	}
}
}

	public void prata(){
		modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
if (modo == 2 && torneio1 == 5){
	if(level > 11){
	if( coin >= 300){
    coin=coin-300;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_prata");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}else{
	aviso2.gameObject.SetActive(true);
	}
}
	}

	public void ouro(){
		modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
if (modo == 2 && torneio1 == 6){
	if(level > 19){
	if( coin >= 800){
    coin=coin-800;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_ouro");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}else{
	aviso2.gameObject.SetActive(true);
	}
}
	}

	public void mundo(){
	modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
if (modo == 2 && torneio1 == 7){
	if(level > 29){
	if( coin >= 2000){
    coin=coin-2000;
    PlayerPrefs.SetInt("moeda",coin);
	 compra.GetComponent<AudioSource>().Play();
	Application.LoadLevel("ranking_mundo");
	}else{
	aviso1.gameObject.SetActive(true);
	}
	}else{
	aviso2.gameObject.SetActive(true);
	}
}
	}

	/// <summary>
	/// The clamp runs after the first write, so at 7 a press stores 8 and then 7 within the same
	/// call.
	/// </summary>
	public void vaitorneio(){
	torneio1 = torneio1+1; 
	PlayerPrefs.SetInt("torneio_select",torneio1);
	if (torneio1 >= 7){
	torneio1 = 7;
	PlayerPrefs.SetInt("torneio_select",torneio1);
	}
	}

public void vemtorneio(){
	torneio1 = torneio1-1; 
	PlayerPrefs.SetInt("torneio_select",torneio1);
	if (torneio1 <= 1){
	torneio1 = 1;
	PlayerPrefs.SetInt("torneio_select",torneio1);
	}
	}

	/// <summary>
	/// Loads a team setup scene by mode: 0, 1 and 3 each have a scene, and any other mode does
	/// nothing.
	/// </summary>
	public void mundial(){
	modo_jogo = 1;
PlayerPrefs.SetInt("modo_jogo", modo_jogo);
	if (modo == 0){
	Application.LoadLevel("meutime");
	}

if (modo == 1){
	Application.LoadLevel("doistimes");
	}

if (modo == 3){
	Application.LoadLevel("equipes");
	}



	}

	void Update () {
	
	torneio_select = PlayerPrefs.GetInt("torneio_select");
	// The key is built from the selection, so tournament 4 reads coin_mundial4.
	xp = PlayerPrefs.GetInt("coin_mundial"+torneio_select);
	met.text = "Meta : "+meta.ToString();

	modo = PlayerPrefs.GetInt("modo");
	level = PlayerPrefs.GetInt("level");
	coin = PlayerPrefs.GetInt("moeda");
	cointx.text = coin.ToString();
	leveltx.text = level.ToString();
	xpx.text = xp.ToString();

	// torneio_obj needs seven entries. Index torneio1 - 1 is shown and the rest are hidden.
	if(torneio1 == 1){
	torneio_obj[0].gameObject.SetActive(true);
	}else{
		torneio_obj[0].gameObject.SetActive(false);
		}

	if(torneio1 == 2){
	torneio_obj[1].gameObject.SetActive(true);
	}else{
		torneio_obj[1].gameObject.SetActive(false);
		}

	if(torneio1 == 3){
	torneio_obj[2].gameObject.SetActive(true);
	}else{
		torneio_obj[2].gameObject.SetActive(false);
		}

	if(torneio1 == 4){
	torneio_obj[3].gameObject.SetActive(true);
	}else{
		torneio_obj[3].gameObject.SetActive(false);
		}

		if(torneio1 == 5){
	torneio_obj[4].gameObject.SetActive(true);
	}else{
		torneio_obj[4].gameObject.SetActive(false);
		}

		if(torneio1 == 6){
	torneio_obj[5].gameObject.SetActive(true);
	}else{
		torneio_obj[5].gameObject.SetActive(false);
		}

			if(torneio1 == 7){
	torneio_obj[6].gameObject.SetActive(true);
	}else{
		torneio_obj[6].gameObject.SetActive(false);
		}


	}
}
